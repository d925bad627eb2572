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
            if (AStream._cachedFormats.ContainsKey(objectType))
            {
                return AStream._cachedFormats[objectType];
            }
            ObjectFormat objectFormat = new ObjectFormat(objectType);
            AStream._cachedFormats.Add(objectType, objectFormat);
            return objectFormat;
        }

        private bool SkipField(FieldInfo field)
        {
            object[] customAttributes = field.GetCustomAttributes(typeof(SkipAttribute), false);
            return customAttributes != null && customAttributes.Length > 0;
        }

        public static int GetSize(Type objectType)
        {
            if (AStream._cachedSizes.ContainsKey(objectType))
            {
                return AStream._cachedSizes[objectType];
            }
            if (SizeUtil.ContainsSize(objectType))
            {
                return SizeUtil.SizeOf(objectType);
            }
            ObjectFormat objectFormat = AStream.BuildFormat(objectType);
            int num = 0;
            foreach (FieldFormat fieldFormat in objectFormat.fieldFormats)
            {
                if (fieldFormat.padding != null)
                {
                    num += fieldFormat.padding.frontPadding;
                }
                if (fieldFormat.fieldType.IsPrimitive)
                {
                    num += SizeUtil.SizeOf(fieldFormat.treatAs != null ? fieldFormat.treatAs.type : fieldFormat.fieldType);
                }
                else if (fieldFormat.fieldType.IsArray)
                {
                    num += AStream.GetArraySize(fieldFormat);
                }
                else if (fieldFormat.fieldType.IsEnum)
                {
                    num += SizeUtil.SizeOf(fieldFormat.treatAs != null ? fieldFormat.treatAs.type : Enum.GetUnderlyingType(fieldFormat.fieldType));
                }
                else if (fieldFormat.fieldType == typeof(string))
                {
                    num += AStream.GetStringSize(fieldFormat);
                }
                else
                {
                    num += AStream.GetSize(fieldFormat.fieldType);
                }
                if (fieldFormat.padding != null)
                {
                    num += fieldFormat.padding.endPadding;
                }
            }
            AStream._cachedSizes.Add(objectType, num);
            return num;
        }

        protected static int GetArraySize(FieldFormat fieldFormat)
        {
            if (fieldFormat.fixedArray != null)
            {
                int[] lengths = fieldFormat.fixedArray.lengths;
                int num = lengths[0];
                for (int i = 1; i < lengths.Length; i++)
                {
                    num *= lengths[i];
                }
                return num * AStream.GetSize(fieldFormat.elementType);
            }
            return 0;
        }

        protected static int GetStringSize(FieldFormat fieldFormat)
        {
            if (fieldFormat.fixedString != null)
            {
                return fieldFormat.fixedString.size;
            }
            return 0;
        }
    }
}
