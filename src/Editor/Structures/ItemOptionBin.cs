/*
 * Maps one itemoption.bin entry onto a BinEntry subclass. Item identity, image and sound strings,
 * description and type enums, weight, Price and stack size come first. These are followed by an
 * entity kind, a MinMax level range, two MinMaxOption values and three trailing strings.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
    [Serializable]
    [BinFile("itemoption.bin", @"Item/CraftAndForge")]
    public class ItemOptionBin : BinEntry
    {
        [TreatAs(typeof(int))]public bool disable;
        public int id;
        public Name itemName;
        /// <summary>
        /// No Padding attribute appears anywhere in this class, although ItemRecipeBin and
        /// ItemSocketBin put one after their image name.
        /// </summary>
        public GarvenoString50 imageName;
        public GarvenoString50 dropSound;
        public EItemDescription itemDescription;
        public EItemType itemType;
        public int weight;
        public Price price;
        /// <summary>
        /// maxStack is a plain int, and this class sets no lower or upper bound on it.
        /// </summary>
        public int maxStack;        
        public EItemEntity entity;
        public MinMax levelRange;
        /// <summary>
        /// option1 and option2 share the MinMaxOption type and sit back to back.
        /// </summary>
        public MinMaxOption option1;
        public MinMaxOption option2;
        public GarvenoString100 explain;
        public GarvenoString50 largeImage;
        public GarvenoString50 explainFile;
    }
}
