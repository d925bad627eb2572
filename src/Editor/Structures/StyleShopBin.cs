/*
 * Binds this class to style.bin through its BinFile attribute. Each entry holds a shop name, an
 * item type and a price, followed by one int-backed bool per character race and gender and per
 * named pet or mount type. Each flag marks whether that kind can use the entry.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
    [Serializable]
    [BinFile("style.bin", @"Entity")]
    public class StyleShopBin : BinEntry
    {
        /// <summary>
        /// Unlike the other flags, disable is a plain bool without TreatAs, and the id after it
        /// carries Padding(3,0).
        /// </summary>
        public bool disable;
        [Padding(3,0)]
        public int id;
        public Name shopName;
        public int itemType;
        public int price;
        /// <summary>
        /// Sixteen race and gender flags follow, paired as Man then Woman for each race.
        /// </summary>
        [TreatAs(typeof(int))]
        public bool humanMan;
        [TreatAs(typeof(int))]
        public bool humanWoman;
        [TreatAs(typeof(int))]
        public bool elfMan;
        [TreatAs(typeof(int))]
        public bool elfWoman;
        [TreatAs(typeof(int))]
        public bool halfElfMan;
        [TreatAs(typeof(int))]
        public bool halfElfWoman;
        [TreatAs(typeof(int))]
        public bool dhanMan;
        [TreatAs(typeof(int))]
        public bool dhanWoman;
        [TreatAs(typeof(int))]
        public bool dekanMan;
        [TreatAs(typeof(int))]
        public bool dekanWoman;
        [TreatAs(typeof(int))]
        public bool giantMan;
        [TreatAs(typeof(int))]
        public bool giantWoman;
        [TreatAs(typeof(int))]
        public bool darkElfMan;
        [TreatAs(typeof(int))]
        public bool darkElfWoman;
        [TreatAs(typeof(int))]
        public bool halfLingMan;
        [TreatAs(typeof(int))]
        public bool halfLingWoman;
        /// <summary>
        /// The last nine flags name individual creature types rather than race and gender pairs.
        /// Each is still a bool tagged TreatAs(typeof(int)).
        /// </summary>
        [TreatAs(typeof(int))]
        public bool softKatho;
        [TreatAs(typeof(int))]
        public bool honeyBear;
        [TreatAs(typeof(int))]
        public bool angleBunny;
        [TreatAs(typeof(int))]
        public bool goldenMonkey;
        [TreatAs(typeof(int))]
        public bool powerTiger;
        [TreatAs(typeof(int))]
        public bool royalDragon;
        [TreatAs(typeof(int))]
        public bool speedyHawk;
        [TreatAs(typeof(int))]
        public bool pedoMolly;
        [TreatAs(typeof(int))]
        public bool donaldDuck;        
    }
}
