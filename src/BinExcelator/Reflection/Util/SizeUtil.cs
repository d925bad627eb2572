/*
 * Table of byte sizes per primitive type. char counts as 1 byte, matching
 * FastBinaryReader.ReadChar.
 */
using System;
using System.Collections.Generic;

namespace Garveno.BinEditor.Reflection.Reader
{
    public static class SizeUtil
    {
        private static Dictionary<Type, int> _sizes;

        static SizeUtil()
        {
            _sizes = new Dictionary<Type, int>();
            _sizes.Add(typeof(bool), 1);
            _sizes.Add(typeof(char), 1);
            _sizes.Add(typeof(byte), 1);
            _sizes.Add(typeof(sbyte), 1);
            _sizes.Add(typeof(short), 2);
            _sizes.Add(typeof(ushort), 2);
            _sizes.Add(typeof(int), 4);
            _sizes.Add(typeof(uint), 4);
            _sizes.Add(typeof(long), 8);
            _sizes.Add(typeof(ulong), 8);
            _sizes.Add(typeof(float), 4);
            _sizes.Add(typeof(double), 8);
            _sizes.Add(typeof(decimal), 16);
        }

        /// <summary>
        /// The dictionary indexer throws KeyNotFoundException for types not in the table, such as
        /// enums or structs, so call ContainsSize first when unsure.
        /// </summary>
        public static int SizeOf(Type type)
        {
            return _sizes[type];
        }

        public static bool ContainsSize(Type type)
        {
            return _sizes.ContainsKey(type);
        }
    }
}
