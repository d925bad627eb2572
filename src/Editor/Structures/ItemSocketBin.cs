/*
 * Maps one itemsocket.bin entry onto a BinEntry subclass. It has the same item header as
 * ItemRecipeBin, plus a rank-two option table placed before the attributes. It ends with socket
 * grade, duration, success and broken rates, and an ESocketType.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
    [Serializable]
    [BinFile("itemsocket.bin", @"Item/CraftAndForge")]
    public class ItemSocketBin : BinEntry
    {
        [TreatAs(typeof(int))]
        public bool disable;
        public int id;
        public Name itemName;
        public ItemType itemType;
        public int weight;
        public Price price;
        public int maxStack;
        /// <summary>
        /// Two rank-two tables with FixedArray arguments 2 and 3 and then 2 and 4. Both are null on
        /// a new instance.
        /// </summary>
        [FixedArray(2,3)]
        public int[,] option;
        [FixedArray(2,4)]
        public int[,] attributes;
        public GarvenoString50 imageName;
        /// <summary>
        /// Padding(2,0) follows the GarvenoString50 imageName, as in ItemRecipeBin.
        /// </summary>
        [Padding(2,0)]
        public EItemEntity entity;
        public Sound sound;
        public Explanation itemExplanation;
        public int socketGrade;
        public int socketDuration;
        /// <summary>
        /// socketSuccessRate and socketBrokenRate are independent ints; nothing here limits their
        /// sum.
        /// </summary>
        public int socketSuccessRate;
        public int socketBrokenRate;
        public ESocketType socketType;
    }
}
