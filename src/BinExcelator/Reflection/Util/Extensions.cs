/*
 * Array helpers. Copy returns a shallow clone through Array.Clone, and GetLengths lists each
 * dimension's length, for example {2,3} for a [2,3] array. In ReflectionFlags, All (7) combines
 * the other three bits.
 */
using System;

namespace Garveno.BinEditor.Extension
{
    public enum ReflectionFlags  { None = 0, Private = 1, Public = 2, BaseClass = 4, All = 7, }

    public static class Extensions
    {
        public static T[] Copy<T>(this T[] array)
        {
            return (T[])array.Clone();
        }

        public static int[] GetLengths(this Array array)
        {
            int[] lengths = new int[array.Rank];
            for (int i = 0; i < lengths.Length; i++)
            {
                lengths[i] = array.GetLength(i);
            }

            return lengths;
        }
    }
}
