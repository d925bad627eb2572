/*
 * Maps one productreinforce.bin entry as a disable flag, the attribute type being reinforced, and
 * a fixed array of thirty reinforce values, the same length as in ItemReinforceBin.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
    [Serializable]
    [BinFile("productreinforce.bin", @"Item/CraftAndForge")]
    public class ProductReinforceBin :BinEntry
    {
        /// <summary>
        /// A plain bool with Padding(0,3), not TreatAs(typeof(int)) like the disable flags
        /// elsewhere.
        /// </summary>
        [Padding(0,3)] public bool disable;
        public EItemAttributeType attributeType;
        [FixedArray(30)]
        public int[] reinforceValue;
    }
}
