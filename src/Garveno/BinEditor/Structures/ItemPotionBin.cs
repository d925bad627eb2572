/*
 * Declares the fields for itempotion.bin (group Item/Player): a MinMax level range, life and mana
 * amounts, cooldown and cure ints, a stack limit, and image and explanation fields of types
 * GarvenoString50 and GarvenoString100.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
	[Serializable]
	[BinFile("itempotion.bin", "Item/Player")]
	public class ItemPotionBin : BinEntry
	{
		[TreatAs(typeof(int))]
		public bool disable;

		public int id;
		public Name itemName;
		public ItemType itemType;
		public int weight;
		public Price price;
		public MinMax levelRange;
		public int life;
		public int mana;
		public int coolTime;
		public int cureLevel;
		public int cureRate;
		public int maxStack;
		public GarvenoString50 imageName;
		[Padding(2, 0)] public EItemEntity entity;
		public Sound sound;
		public GarvenoString100 explain;
		public GarvenoString50 largeImage;
		public GarvenoString50 explainFile;
	}
}
