/*
 * Describes the binary layout of a type for AReader and AWriter. ObjectFormat lists the type's own
 * instance fields, public and non-public, minus those marked Skip. FieldFormat caches each field's
 * type, element type and layout attributes so the read and write loops look them up only once. The
 * order of fieldFormats, as GetFields returns it, is the byte order on the wire.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using Garveno.BinEditor.Extension;

namespace Garveno.BinEditor.Reflection.Reader
{
    public class ObjectFormat
    {
        public readonly Type objectType;
        public readonly FieldFormat[] fieldFormats;

        public ObjectFormat(Type objectType)
        {
            this.objectType = objectType;
            // Primitives, enums, strings and arrays are handled directly by the reader and writer,
            // so they get an empty field list.
            if (objectType.IsPrimitive || objectType.IsEnum || objectType == typeof(string) || objectType.IsArray)
            {
                this.fieldFormats = new FieldFormat[] { };
                return; // primitives
            }

            // DeclaredOnly leaves out inherited fields, so those take no bytes.
            FieldInfo[] fields =
                objectType.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            List<FieldFormat> fieldFormats = new List<FieldFormat>();
            foreach (FieldInfo field in fields)
            {
                if (field.GetCustomAttribute<SkipAttribute>() != null)
                {
                    continue;
                }

                fieldFormats.Add(new FieldFormat(field));
            }

            this.fieldFormats = fieldFormats.ToArray();
        }
    }

    public class FieldFormat
    {
        public readonly FieldInfo field;
        public readonly Type fieldType;
        public readonly Type elementType;
        public readonly TreatAsAttribute treatAs;
        public readonly PaddingAttribute padding;
        public readonly DynamicArrayAttribute dynamicArray;
        public readonly FixedArrayAttribute fixedArray;
        public readonly DynamicStringAttribute dynamicString;
        public readonly FixedStringAttribute fixedString;

        public FieldFormat(FieldInfo field)
        {
            this.field = field;
            fieldType = field.FieldType;
            // Element type of an array field; null for types without one.
            elementType = (fieldType.HasElementType) ? fieldType.GetElementType() : null;

            treatAs = field.GetCustomAttribute<TreatAsAttribute>();
            padding = field.GetCustomAttribute<PaddingAttribute>();
            dynamicArray = field.GetCustomAttribute<DynamicArrayAttribute>();
            fixedArray = field.GetCustomAttribute<FixedArrayAttribute>();
            dynamicString = field.GetCustomAttribute<DynamicStringAttribute>();
            fixedString = field.GetCustomAttribute<FixedStringAttribute>();            
        }
    }
}
