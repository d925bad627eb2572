/*
 * Works out how many bytes a type takes in a binary layout by reading its field formats through
 * reflection. Formats and sizes are cached per type in static dictionaries shared by every
 * instance. GetSize checks its cache, then SizeUtil, and otherwise walks the ObjectFormat from
 * BuildFormat. It adds each field's padding and data size, recursing for nested types and array
 * elements.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Garveno.BinEditor.Reflection.Reader
{
    public class AStream
    {
        private static Dictionary<Type, ObjectFormat> _cachedFormats = new Dictionary<Type, ObjectFormat>();
        private static Dictionary<Type, int> _cachedSizes = new Dictionary<Type, int>();

        public static ObjectFormat BuildFormat(Type objectType)
        {
            // The first call for a type builds its format and stores it, so later calls get that
            // same ObjectFormat instance back.
            if (_cachedFormats.ContainsKey(objectType))
            {
                return _cachedFormats[objectType];
            }
            ObjectFormat objectFormat = new ObjectFormat(objectType);
            _cachedFormats.Add(objectType, objectFormat);
            return objectFormat;
        }

        /// <summary>
        /// Returns true only when SkipAttribute is declared on the field itself, because inherit is
        /// false.
        /// </summary>
        private bool SkipField(FieldInfo field)
        {
            object[] customAttributes = field.GetCustomAttributes(typeof(SkipAttribute), false);
            return customAttributes != null && customAttributes.Length > 0;
        }

        public static int GetSize(Type objectType)
        {
            if (_cachedSizes.ContainsKey(objectType))
            {
                return _cachedSizes[objectType];
            }
            // Sizes SizeUtil already knows are returned straight away and never go into
            // _cachedSizes.
            if (SizeUtil.ContainsSize(objectType))
            {
                return SizeUtil.SizeOf(objectType);
            }
            ObjectFormat objectFormat = BuildFormat(objectType);
            int size = 0;
            foreach (FieldFormat fieldFormat in objectFormat.fieldFormats)
            {
                if (fieldFormat.padding != null)
                {
                    size += fieldFormat.padding.frontPadding;
                }
                if (fieldFormat.fieldType.IsPrimitive)
                {
                    // treatAs overrides the declared type, so the field counts at the width of the
                    // type it is treated as.
                    size += SizeUtil.SizeOf(fieldFormat.treatAs != null ? fieldFormat.treatAs.type : fieldFormat.fieldType);
                }
                else if (fieldFormat.fieldType.IsArray)
                {
                    size += GetArraySize(fieldFormat);
                }
                else if (fieldFormat.fieldType.IsEnum)
                {
                    // Without treatAs, an enum counts as its underlying type, so an int-backed
                    // enum counts as SizeUtil.SizeOf(int).
                    size += SizeUtil.SizeOf(fieldFormat.treatAs != null ? fieldFormat.treatAs.type : Enum.GetUnderlyingType(fieldFormat.fieldType));
                }
                else if (fieldFormat.fieldType == typeof(string))
                {
                    size += GetStringSize(fieldFormat);
                }
                else
                {
                    size += GetSize(fieldFormat.fieldType);
                }
                if (fieldFormat.padding != null)
                {
                    size += fieldFormat.padding.endPadding;
                }
            }
            // A size is cached only after every field has been summed.
            _cachedSizes.Add(objectType, size);
            return size;
        }

        protected static int GetArraySize(FieldFormat fieldFormat)
        {
            if (fieldFormat.fixedArray != null)
            {
                int[] lengths = fieldFormat.fixedArray.lengths;
                // Multiplies all the dimension lengths, so lengths {2, 3} with 4-byte elements
                // gives 2 * 3 * 4 = 24. An empty lengths array would throw here.
                int count = lengths[0];
                for (int i = 1; i < lengths.Length; i++)
                {
                    count *= lengths[i];
                }
                return count * GetSize(fieldFormat.elementType);
            }
            // Arrays without a fixed length add no bytes.
            return 0;
        }

        protected static int GetStringSize(FieldFormat fieldFormat)
        {
            if (fieldFormat.fixedString != null)
            {
                // A fixed string takes its declared size; any other string counts as zero.
                return fieldFormat.fixedString.size;
            }
            return 0;
        }
    }
}
