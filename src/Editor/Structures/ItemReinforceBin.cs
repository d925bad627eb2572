/*
 * Maps one itemreinforce.bin entry onto a BinEntry subclass: the item and product grade it applies
 * to, a resource type and value, the attribute being reinforced, and a fixed array of thirty
 * reinforce values.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
    [Serializable]
    [BinFile("itemreinforce.bin", @"Item/CraftAndForge")]
    public class ItemReinforceBin :BinEntry
    {
        [TreatAs(typeof(int))]
        public bool disable;
        public int id;
        public int itemID;
        public int productGrade;
        public int resourceType;
        public int resourceValue;
        public EItemAttributeType reinforceAttributeType;
        /// <summary>
        /// Thirty ints with no initializer, so the array is null until assigned.
        /// ProductReinforceBin carries a list of the same length.
        /// </summary>
        [FixedArray(30)]
        public int[] reinforceValue;
    }
}
