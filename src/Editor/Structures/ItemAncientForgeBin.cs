/*
 * Binds this class to iupgrade.bin through its BinFile attribute. Each entry pairs a makeItem with
 * one material, that material's EItemEntity type, a success rate and a set value.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
    [Serializable]
    [BinFile("iupgrade.bin", @"Item/CraftAndForge")]
    public class ItemAncientForgeBin : BinEntry
    {
        [TreatAs(typeof(int))]
        public bool disable;
        public int id;
        public int makeItem;
        public int material;
        public EItemEntity materialEntityType;
        /// <summary>
        /// successRate comes before set here. ItemNormalForgeBin declares the same two fields in
        /// the opposite order.
        /// </summary>
        public int successRate;
        public int set;
    }
}
