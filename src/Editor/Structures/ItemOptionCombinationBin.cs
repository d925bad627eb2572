/*
 * Maps one itemoptioncombination.bin entry onto a BinEntry subclass. A single material id and
 * count produce makeItem at a given grade, with a success rate and a cost.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
    [Serializable]
    [BinFile("itemoptioncombination.bin", @"Item/CraftAndForge")]
    public class ItemOptionCombinationBin :BinEntry
    {
        [TreatAs(typeof(int))]public bool disable;
        public int id;
        public int makeItem;
        public int material;
        /// <summary>
        /// materialCount holds the quantity of the single material, unlike ItemNormalForgeBin,
        /// which names two separate materials.
        /// </summary>
        public int materialCount;
        public int grade;
        public int successRate;
        public int cost;
    }
}
