/*
 * Binds this class to itemenchant.bin through its BinFile attribute. Each entry refers to an
 * itemID and holds four fixed arrays of success rate and money pairs: nine for rank, and four each
 * for strength, dexterity and intelligence.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
    [Serializable]
    [BinFile("itemenchant.bin", @"Item/CraftAndForge")]
    public class ItemStatRefineBin : BinEntry
    {
        [TreatAs(typeof(int))]
        public bool disable;
        public int id;
        public int itemID;
        /// <summary>
        /// A new instance leaves all four StatRefine arrays null. Once allocated, the struct
        /// elements start as zeros.
        /// </summary>
        [FixedArray(9)]
        public StatRefine[] rank;
        [FixedArray(4)]
        public StatRefine[] strength;
        [FixedArray(4)]
        public StatRefine[] dexterity;
        [FixedArray(4)]
        public StatRefine[] intelligence;

        /// <summary>
        /// A struct, so each slot in an allocated array is a zero success rate and zero money until
        /// set.
        /// </summary>
        [Serializable]
        public struct StatRefine
        {
            public int successRate;
            public int money;
        }
    }
}
