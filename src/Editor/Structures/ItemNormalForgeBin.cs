/*
 * Binds this class to itemcombination.bin through its BinFile attribute. Each entry combines two
 * material ids into a makeItem, with a set value, a success rate and a cost.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
    [Serializable]
    [BinFile("itemcombination.bin", @"Item/CraftAndForge")]
    public class ItemNormalForgeBin : BinEntry
    {
        [TreatAs(typeof(int))]
        public bool disable;
        public int id;
        public int makeItem;
        public int material1;
        public int material2;
        /// <summary>
        /// set precedes successRate here, the reverse of ItemAncientForgeBin. Keep that order when
        /// editing either class.
        /// </summary>
        public int set;
        public int successRate;
        public int cost;
    }
}
