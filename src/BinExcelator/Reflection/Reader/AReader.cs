/*
 * Reads a byte buffer into objects of T by reflection, field by field, guided by the field
 * attributes declared below. Read keeps calling ReadEntry while the FastBinaryReader has room for
 * another T. Each entry goes through HandleObjectFields, which gets the FieldFormat list for the
 * runtime type from BuildFormat and sends each field down a primitive, enum, string, array or
 * nested-object path, recursing for nested objects and array elements. All paths share one reader
 * position, so the order of fields in the format is the byte layout, and a length field must be
 * read before the array or string that names it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Garveno.BinEditor.Reflection.Reader
{
    public class AReader<T> : AStream
    {
       /// <summary>
       /// Shared cursor. Every read advances its position and padding moves it directly, so after
       /// Read the position shows how many bytes were consumed.
       /// </summary>
       public FastBinaryReader _reader;
       /// <summary>
       /// Maps each primitive type to a reader call. It is filled once by the static constructor
       /// and shared by every AReader of the same closed T, since static fields of a generic class
       /// exist per closed type.
       /// </summary>
       private static Dictionary<Type, Func<FastBinaryReader, object>> _readers;
        
        public AReader(byte[] data) : this(new FastBinaryReader(data))
        {
        }

        public AReader(FastBinaryReader reader)
        {
            _reader = reader;
        }

        /// <summary>
        /// Lets a factory that returns object be used; the cast throws InvalidCastException if the
        /// factory returns an instance of another type.
        /// </summary>
        public T[] Read(Func<object> constructor)
        {
            return Read(() => (T)constructor());
        }
        
        public T[] Read()
        {
            // Activator.CreateInstance<T> needs T to be a struct or to have a public parameterless
            // constructor.
            return Read(()=> Activator.CreateInstance<T>());
        }

        public T[] Read(Func<T> constructor)
        {
            List<T> objects = new List<T>();
            // Stops once position plus the size AStream.GetSize gives for T would pass the end, so
            // an empty buffer gives an empty array and a short tail is left unread.
            while (_reader.Peek(typeof(T)))
            {
                objects.Add(ReadEntry(constructor));
            }

            return objects.ToArray();
        }

        public T ReadEntry(Func<T> constructor)
        {
            return ReadEntry(constructor());
        }
        
        public T ReadEntry(Func<object> constructor)
        {
            return ReadEntry((T)constructor());
        }

        public T ReadEntry()
        {
            return ReadEntry(Activator.CreateInstance<T>()     );
        }

        /// <summary>
        /// Fills obj in place from the current position and returns it.
        /// </summary>
        public T ReadEntry(T obj)
        {
            HandleObjectFields(obj);
            return obj;
        }

        private void HandleObjectFields(object instance)
        {
            ObjectFormat format = BuildFormat(instance.GetType());
            foreach (FieldFormat fieldFormat in format.fieldFormats)
            {
                if (fieldFormat.padding != null)
                {
                    // Front padding bytes are skipped without being read.
                    _reader.position += fieldFormat.padding.frontPadding;
                }
                
                if (fieldFormat.fieldType.IsPrimitive)
                {
                    // TreatAs reads the stored type and converts it to the field type; for
                    // example, an int field marked TreatAs(typeof(ushort)) consumes 2 bytes, and
                    // 0xFFFF becomes 65535.
                    if (fieldFormat.treatAs != null)
                    {
                        object value = Convert.ChangeType(ReadPrimitive(fieldFormat.treatAs.type, _reader), fieldFormat.fieldType);
                        fieldFormat.field.SetValue(instance, value);
                    }
                    else
                    {
                        fieldFormat.field.SetValue(instance, ReadPrimitive(fieldFormat.fieldType, _reader));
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
                        // The stored value is converted to the enum's underlying type before
                        // Enum.ToObject, for example a byte-stored value for an int-backed enum.
                        object value = Convert.ChangeType(ReadPrimitive(fieldFormat.treatAs.type, _reader),
                            Enum.GetUnderlyingType(fieldFormat.fieldType));
                        fieldFormat.field.SetValue(instance, Enum.ToObject(fieldFormat.fieldType, value));
                    }
                    else
                    {
                        fieldFormat.field.SetValue(instance,
                            Enum.ToObject(fieldFormat.fieldType,
                            ReadPrimitive(Enum.GetUnderlyingType(fieldFormat.fieldType), _reader)));
                    }
                }
                else if (fieldFormat.fieldType == typeof(string))
                {
                    fieldFormat.field.SetValue(instance, ReadString(fieldFormat, instance));
                }
                else
                {
                    // Struct type
                    object value = Activator.CreateInstance(fieldFormat.fieldType);
                    // The object is filled before SetValue. For a struct this order matters,
                    // because the boxed value is what gets modified and then stored in the field.
                    HandleObjectFields(value);
                    fieldFormat.field.SetValue(instance, value);
                }
                
                if (fieldFormat.padding != null)
                {
                    _reader.position += fieldFormat.padding.endPadding;
                }
            }
        }

        /// <summary>
        /// Builds the array for an array field. Fixed lengths come from FixedArray and dynamic ones
        /// from earlier int fields of the same instance; ProcessArray then reads the elements, and
        /// the finished array is stored in the field.
        /// </summary>
        private void HandleArray(object instance, FieldFormat fieldFormat)
        {
            int[] lengths = null;
            
            if (fieldFormat.fixedArray != null)
            {
                lengths = fieldFormat.fixedArray.lengths;
            }
            else if (fieldFormat.dynamicArray != null)
            {
                string[] lengthFields = fieldFormat.dynamicArray.lengthFields;
                lengths = new int[lengthFields.Length];
                long total = 1;
                for (int i = 0; i < lengthFields.Length; i++)
                {
                   // The length field must be an int declared on this same type (DeclaredOnly) and
                   // already read, since its value is taken from the instance being filled.
                   // Unboxing a field of another type throws InvalidCastException.
                   lengths[i] = (int)(instance.GetType().GetField(lengthFields[i], BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(instance));
                   if (lengths[i] < 0)
                   {
                       throw new InvalidDataException();
                   }
                   // The running product is a long so it cannot overflow, and it is checked
                   // against the unread bytes so a corrupt count fails before allocation. For
                   // example, lengths 3 and 4 need at least 12 bytes left, or InvalidDataException
                   // is thrown.
                   total *= lengths[i];
                   if (total > _reader.length - _reader.position)
                   {
                       throw new InvalidDataException();
                   }
                }
            }

            Array array = Array.CreateInstance(fieldFormat.elementType, lengths);

            // One index slot per dimension, reused and overwritten by ProcessArray as it walks.
            int[] indices = new int[array.Rank];

            ProcessArray(lengths, 1, array, fieldFormat.elementType, indices);

            fieldFormat.field.SetValue(instance, array);
        }

        /// <summary>
        /// Loops over dimension rank (1-based) and recurses into the next dimension until the last,
        /// where elements are read, so the last index changes fastest. For example, lengths {2,3}
        /// fill [0,0],[0,1],[0,2],[1,0],[1,1],[1,2].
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
                        array.SetValue(ReadPrimitive(type, _reader), indices);
                    }
                    else if (type.IsEnum)
                    {
                        array.SetValue(Enum.ToObject(type, ReadPrimitive(Enum.GetUnderlyingType(type), _reader)), indices);
                    }
                    else
                    {
                        // Non-primitive, non-enum elements are created with
                        // Activator.CreateInstance and filled field by field.
                        object entry = Activator.CreateInstance(type);
                        HandleObjectFields(entry);
                        array.SetValue(entry, indices);
                    }
                }
                else
                {
                    ProcessArray(lengths, rank + 1, array, type, indices);
                }
            }
        }

        /// <summary>
        /// Reads a FixedString or DynamicString field; without either attribute, nothing is
        /// consumed and null is returned.
        /// </summary>
        private object ReadString(FieldFormat fieldFormat, object instance)
        {
            int size = 0;
            if (fieldFormat.fixedString != null)
            {
                size = fieldFormat.fixedString.size;
            }
            else if (fieldFormat.dynamicString != null)
            {
               // The length field must be an int already read from this instance; its value is a
               // byte count, one char per byte.
               size = (int) instance.GetType().GetField(fieldFormat.dynamicString.lengthField, BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(instance);
            }
            else
            {
                return null;
            }

            byte[] bytes = _reader.ReadBytes(size);
            string text = "";
            // Each byte becomes one char. At the first zero byte the rest is filled with '\0' so
            // the length stays the byte count; for example, bytes 41 42 00 43 give "AB" plus two
            // '\0' chars, and the 43 is dropped.
            for (int i = 0; i < bytes.Length; ++i)
            {
                if (bytes[i] != 0)
                {
                    text = text + (char) bytes[i];
                }
                else
                {
                    text += new string(new char[bytes.Length - text.Length]);
                    break;
                }
            }

            return text;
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
        /// Returns null for a type missing from _readers, without moving the reader.
        /// </summary>
        public static object ReadPrimitive(Type type, FastBinaryReader reader)
        {
            if (_readers.ContainsKey(type))
            {
                return _readers[type](reader);
            }
            
            return null;
        }

        /// <summary>
        /// Runs once per closed AReader&lt;T&gt; type before first use. char is read as a single
        /// byte, which matches the size of 1 that SizeUtil gives it.
        /// </summary>
        static AReader()
        {
            _readers = new Dictionary<Type, Func<FastBinaryReader, object>>();
            
            _readers.Add(typeof(byte), (reader) => reader.ReadByte());
            _readers.Add(typeof(char), (reader) => reader.ReadChar());
            _readers.Add(typeof(sbyte), (reader) => reader.ReadSByte());
            _readers.Add(typeof(bool), (reader) => reader.ReadBoolean());
            _readers.Add(typeof(float), (reader) => reader.ReadSingle());
            _readers.Add(typeof(double), (reader) => reader.ReadDouble());
            _readers.Add(typeof(short), (reader) => reader.ReadInt16());
            _readers.Add(typeof(ushort), (reader) => reader.ReadUInt16());
            _readers.Add(typeof(int), (reader) => reader.ReadInt32());
            _readers.Add(typeof(uint), (reader) => reader.ReadUInt32());
            _readers.Add(typeof(long), (reader) => reader.ReadInt64());
            _readers.Add(typeof(ulong), (reader) => reader.ReadUInt64());
        }
    }
    
    /// <summary>
    /// Names one int length field per dimension, in dimension order; HandleArray reads these.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class DynamicArrayAttribute : Attribute
    {
        string[] _lengthFields;
        public DynamicArrayAttribute(params string[] lengthFields)
        {
            _lengthFields = lengthFields;
        }

        public string[] lengthFields
        {
            get
            {
                return _lengthFields;
            }
            set
            {
                _lengthFields = value;
            }
        }
    }

    /// <summary>
    /// Names an int field holding the string's byte count.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class DynamicStringAttribute : Attribute
    {
        string _lengthField;
        public DynamicStringAttribute(string lengthField)
        {
            _lengthField = lengthField;
        }

        public string lengthField
        {
            get
            {
                return _lengthField;
            }
            set
            {
                _lengthField = value;
            }
        }
    }

    /// <summary>
    /// Byte count of a fixed-width string; the field is read and written as exactly this many
    /// bytes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class FixedStringAttribute : Attribute
    {
        public readonly int size;
        public FixedStringAttribute(int size)
        {
            this.size = size;
        }
    }

    /// <summary>
    /// One length per dimension, for example FixedArray(2,3) for a [2,3] array; the same lengths
    /// drive both reading and writing.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class FixedArrayAttribute : Attribute
    {
        int[] _lengths;
        public FixedArrayAttribute(params int[] lengths)
        {
            _lengths = lengths;
        }

        public int[] lengths
        {
            get
            {
                return _lengths;
            }
            set
            {
                _lengths = value;
            }
        }
    }

    /// <summary>
    /// Bytes skipped before and after the field when reading, and written as zeros when writing.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class PaddingAttribute : Attribute
    {
        int _frontPadding;
        int _endPadding;

        public PaddingAttribute(int frontPadding, int endPadding)
        {
            _frontPadding = frontPadding;
            _endPadding = endPadding;
        }

        public int frontPadding
        {
            get
            {
                return _frontPadding;
            }
            set
            {
                _frontPadding = value;
            }
        }

        public int endPadding
        {
            get
            {
                return _endPadding;
            }
            set
            {
                _endPadding = value;
            }
        }
    }

    /// <summary>
    /// Fields with this attribute are left out of ObjectFormat, so they take no bytes and keep
    /// whatever value the constructor gave them.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class SkipAttribute : Attribute
    {
    }
    
    /// <summary>
    /// Storage type of a primitive or enum field, used when it differs from the field's own type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class TreatAsAttribute : Attribute
    {
        public readonly Type type;
        public TreatAsAttribute(Type type)
        {
            this.type = type;
        }
    }
}
