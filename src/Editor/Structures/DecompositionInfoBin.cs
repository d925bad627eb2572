/*
 * Maps one decompositioninfo.bin entry onto a BinEntry subclass: a disable flag, an id, the source
 * itemID, and a fixed array of seven rate, type and count records.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
    [Serializable]
    [BinFile("decompositioninfo.bin", @"Item/CraftAndForge")]
    public class DecompositionInfoBin : BinEntry
    {
        [TreatAs(typeof(int))]
        public bool disable;
        public int id;
        public int itemID;
        [FixedArray(7)]
        public Decomposition[] decomposition;

        /// <summary>
        /// A class rather than a struct, so a newly allocated Decomposition[7] holds seven nulls
        /// until each slot is given its own instance.
        /// </summary>
        [Serializable]
        public class Decomposition
        {
            public int rate;
            public int type;
            public int count;
        }
    }
}
