/*
 * Maps one converstionoptioninfo.bin entry onto a BinEntry subclass. Each entry is an item id
 * followed by a fixed array of ten count, item and rate triples, described by the nested struct.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
    [Serializable]
    [BinFile("converstionoptioninfo.bin", @"Item/CraftAndForge")]
    public class ConverstionOptionInfoBin : BinEntry
    {
        public int itemID;
        [FixedArray(10)]
        public ConverstionOption[] info;

        /// <summary>
        /// A struct rather than a class, so a newly allocated info array already holds ten zeroed
        /// triples instead of null slots.
        /// </summary>
        [Serializable]
        public struct ConverstionOption
        {
            public int count;
            public int item;
            public int rate;
        }
    }
}
