/*
 * Maps one itemrecipeinfo.bin entry onto a BinEntry subclass. It links a recipe item to the
 * crafted item and holds a run of craft timing, point, rate, exp and socket ints. These are
 * followed by a fixed array of ten resource id and count pairs, then consumption, point limit,
 * grade, maintain time and destruction count.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
    [Serializable]
    [BinFile("itemrecipeinfo.bin", @"Item/CraftAndForge")]
    public class ItemRecipeInfoBin :BinEntry
    {
        public int recipeItem;
        public int craftItem;
        public int maxStack;
        public int craftTime;
        public int craftMaxPoint;
        /// <summary>
        /// The low, mid and high rates are separate ints, and nothing here constrains them to sum
        /// to any total.
        /// </summary>
        public int craftLowRate;
        public int craftMidRate;
        public int craftHighRate;
        public int craftPointRate;
        public int craftActionRate;
        public int craftReUseTime;
        public int craftExp;
        public int maxSocket;
        /// <summary>
        /// Ten Resource slots; because Resource is a struct, a new array starts with every itemID
        /// and count at zero.
        /// </summary>
        [FixedArray(10)]
        public Resource[] resourceItem;
        public int actionConsumption;
        public int limtCraftPoint;
        public int productGrade;
        public int maintainTime;
        public int destructionCount;

        /// <summary>
        /// Serializable is needed on this nested struct too, since .NET serialization requires it
        /// on every type it reaches from a serialized object.
        /// </summary>
        [Serializable]
        public struct Resource
        {
            public int itemID;
            public int count;
        }
    }
}
