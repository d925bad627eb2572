/*
 * Serializes objects of T into bytes, mirroring AReader's field walk. One MemoryStream with a
 * BinaryWriter collects output across calls: Write returns everything written since construction,
 * while WriteEntry returns only the bytes of the object it just wrote. HandleObjectFields gets the
 * format from BuildFormat and sends each field down a primitive, enum, string, array or
 * nested-object path. Padding and null reference fields are written as zero bytes so the layout
 * keeps its size, and BinaryWriter writes numbers little-endian.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Garveno.BinEditor.Extension;

namespace Garveno.BinEditor.Reflection.Reader
{
    public class AWriter<T> : AStream
    {
        /// <summary>
        /// Grows as entries are written and is never reset, so bytes from earlier WriteEntry calls
        /// are included in a later Write.
        /// </summary>
        private MemoryStream _memoryStream;
        private BinaryWriter _writer;

        private static Dictionary<Type, Action<object, BinaryWriter>> _writers;
        
        public AWriter()
        {
            _memoryStream = new MemoryStream();
            _writer = new BinaryWriter(_memoryStream);
        }

        public byte[] Write(T[] objects)
        {
            foreach (T obj in objects)
            {
                HandleObjectFields(obj);
            }

            // GetBuffer returns the stream's internal array, which can be longer than the data, so
            // only bytes up to the current position are copied.
            byte[] buffer = _memoryStream.GetBuffer();
            byte[] result = new byte[_writer.BaseStream.Position];
            Array.Copy(buffer, 0, result, 0, _writer.BaseStream.Position);
            return result;
        }


        public byte[] WriteEntry(T obj)
        {
            // Start of this entry's bytes; the result is the slice from here to the new position.
            long position = _writer.BaseStream.Position;
            HandleObjectFields(obj);
            byte[] buffer = _memoryStream.GetBuffer();
            byte[] result = new byte[_writer.BaseStream.Position - position];
            Array.Copy(buffer, position, result, 0, _writer.BaseStream.Position - position);
            return result;
        }

        private void HandleObjectFields(object instance)
        {
            ObjectFormat format = BuildFormat(instance.GetType());
            foreach (FieldFormat fieldFormat in format.fieldFormats)
            {
                if (fieldFormat.padding != null && fieldFormat.padding.frontPadding > 0)
                {
                    _writer.Write(new byte[fieldFormat.padding.frontPadding]);
                }

                // Strings and arrays are classes, so a null one becomes a zero block of the size
                // GetArraySize, GetStringSize or GetSize reports. End padding is written here as
                // well, because continue skips the normal end-of-field step.
                if (fieldFormat.fieldType.IsClass && fieldFormat.field.GetValue(instance) == null)
                {
                    _writer.Write(new byte[fieldFormat.fieldType.IsArray ? GetArraySize(fieldFormat)
                        : fieldFormat.fieldType == typeof(string) ? GetStringSize(fieldFormat) : GetSize(fieldFormat.fieldType)]);
                    if (fieldFormat.padding != null && fieldFormat.padding.endPadding > 0)
                    {
                        _writer.Write(new byte[fieldFormat.padding.endPadding]);
                    }
                    continue;
                }
                
                if (fieldFormat.fieldType.IsPrimitive)
                {
                    if (fieldFormat.treatAs != null)
                    {
                        // Convert.ChangeType throws OverflowException when the value does not fit
                        // the TreatAs type, for example 300 in a field marked
                        // TreatAs(typeof(byte)).
                        object value = Convert.ChangeType(fieldFormat.field.GetValue(instance), fieldFormat.treatAs.type);
                        WritePrimitive(fieldFormat.treatAs.type, value, _writer); 
                    }
                    else
                    {
                        WritePrimitive(fieldFormat.fieldType, fieldFormat.field.GetValue(instance), _writer);
                    }
                }
                else if (fieldFormat.fieldType.IsArray)
                {
                    HandleArray(instance, fieldFormat);
                }
                else if (fieldFormat.fieldType.IsEnum)
                {
                    if (fieldFormat.treatAs != null)
                    {
                        // The enum is converted to its underlying type and then to the storage
                        // type.
                        object value = Convert.ChangeType(
                            Convert.ChangeType(fieldFormat.field.GetValue(instance),
                            Enum.GetUnderlyingType(fieldFormat.fieldType)),
                            fieldFormat.treatAs.type);
                        WritePrimitive(fieldFormat.treatAs.type, value, _writer);
                    }
                    else
                    {
                        WritePrimitive(Enum.GetUnderlyingType(fieldFormat.fieldType),
                                       Convert.ChangeType(fieldFormat.field.GetValue(instance), Enum.GetUnderlyingType(fieldFormat.fieldType)),
                                      _writer);
                    }
                }
                else if (fieldFormat.fieldType == typeof(string))
                {
                    WriteString(fieldFormat, instance);
                }
                else
                {
                    // Struct Type (Fixed Size)
                    var structData = fieldFormat.field.GetValue(instance);
                    // GetValue returns a boxed copy of the struct, whose fields are then written
                    // in its own format order.
                    HandleObjectFields(structData);
                }
                
                if (fieldFormat.padding != null && fieldFormat.padding.endPadding > 0)
                {
                    _writer.Write(new byte[fieldFormat.padding.endPadding]);
                }
            }
        }

        /// <summary>
        /// Writes fixed arrays only. The lengths come from the attribute, not from the array, so
        /// the array must be at least that large in each dimension or GetValue throws.
        /// </summary>
        private void HandleArray(object instance, FieldFormat fieldFormat)
        {
            if (fieldFormat.fixedArray == null)
            {
                return;
            }
            int[] lengths = fieldFormat.fixedArray.lengths;

            Array array = (Array)fieldFormat.field.GetValue(instance);
            int[] indices = new int[array.Rank];

            ProcessArray(lengths, 1, array, fieldFormat.elementType, indices);
        }

        /// <summary>
        /// Same walk, with the last index fastest, as AReader.ProcessArray, so elements are written
        /// in the order they are read back.
        /// </summary>
        private void ProcessArray(int[] lengths, int rank, Array array, Type type, int[] indices)
        {
            for (int i = 0; i < lengths[rank - 1]; i++)
            {
                indices[rank - 1] = i;
                if (lengths.Length == rank)
                {
                    if (type.IsPrimitive)
                    {
                        WritePrimitive(type, array.GetValue(indices), _writer);
                    }
                    else if (type.IsEnum)
                    {
                        WritePrimitive(Enum.GetUnderlyingType(type),
                                       Convert.ChangeType(array.GetValue(indices), Enum.GetUnderlyingType(type)),
                                       _writer);
                    }
                    else
                    {
                        HandleObjectFields(array.GetValue(indices));
                    }
                }
                else
                {
                    ProcessArray(lengths, rank + 1, array, type, indices);
                }
            }
        }

        /// <summary>
        /// Writes exactly fixedString.size bytes, taking the low 8 bits of each char. Shorter
        /// strings are zero-filled and longer ones cut; for example, with size 4, "AB" gives
        /// 'A','B',0,0 and "ABCDEF" gives 'A','B','C','D'.
        /// </summary>
        private void WriteString(FieldFormat fieldFormat, object target)
        {
            if(fieldFormat.fixedString == null)
            {
                return;
            }

            // The value is not null here, because null strings were zero-filled in
            // HandleObjectFields.
            char[] str = (fieldFormat.field.GetValue(target) as string).ToCharArray();
            byte[] bytes = new byte[fieldFormat.fixedString.size];
            for(int i = 0; i < str.Length && i < bytes.Length; ++i)
            {
                bytes[i] = (byte) str[i];
            }

            _writer.Write(bytes);
        }

        private ATTR GetAttribute<ATTR>(FieldInfo field) where ATTR: Attribute
         {
             var attributes =  field.GetCustomAttributes(typeof(ATTR), false);
             
             if (attributes == null || attributes.Length == 0)
             {
                 return null;
             }
 
             return attributes[0] as ATTR;
         }
        
        /// <summary>
        /// Types missing from _writers are skipped without writing anything.
        /// </summary>
        public static void WritePrimitive(Type type, object value, BinaryWriter writer)
        {
            if (_writers.ContainsKey(type))
            {
                _writers[type](value, writer);
            }
        }

        /// <summary>
        /// Each entry unboxes to the exact type, so the boxed value must already be that type.
        /// Callers use Convert.ChangeType first wherever the types can differ.
        /// </summary>
        static AWriter()
        {
            _writers = new Dictionary<Type, Action<object, BinaryWriter>>();
            
            _writers.Add(typeof(byte), (obj, writer) => writer.Write((byte)obj));
            _writers.Add(typeof(char), (obj, writer) => writer.Write((char)obj));
            _writers.Add(typeof(sbyte), (obj, writer) => writer.Write((sbyte)obj));
            _writers.Add(typeof(bool), (obj, writer) => writer.Write((bool)obj));
            _writers.Add(typeof(decimal), (obj, writer) => writer.Write((decimal)obj));
            _writers.Add(typeof(float), (obj, writer) => writer.Write((float)obj));
            _writers.Add(typeof(double), (obj, writer) => writer.Write((double)obj));
            _writers.Add(typeof(short), (obj, writer) => writer.Write((short)obj));
            _writers.Add(typeof(ushort), (obj, writer) => writer.Write((ushort)obj));
            _writers.Add(typeof(int), (obj, writer) => writer.Write((int)obj));
            _writers.Add(typeof(uint), (obj, writer) => writer.Write((uint)obj));
            _writers.Add(typeof(long), (obj, writer) => writer.Write((long)obj));
            _writers.Add(typeof(ulong), (obj, writer) => writer.Write((ulong)obj));
        }
    }
}
