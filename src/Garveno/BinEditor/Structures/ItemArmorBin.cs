/*
 * Declares the fields for itemarmor.bin (group Item/Player). Besides the shared item columns it
 * carries block rate and defence, two FixedArray(8) lists of GarvenoString50 for male and female
 * meshes, two material strings, and three two-dimensional int grids.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
	[Serializable]
	[BinFile("itemarmor.bin", "Item/Player")]
	public class ItemArmorBin : BinEntry
	{
		[TreatAs(typeof(int))]
		public bool disable;

		public int id;
		public Name itemName;
		public ItemType itemType;
		public int weight;
		public Price price;
		public int equipLevel;
		public int blockRate;
		public int defence;
		public GarvenoString50 imageName;
		[Padding(2, 0)] public EItemAttackAnimation attackAnimation;

		[FixedArray(8)]
		public GarvenoString50[] meshesForMale;

		[FixedArray(8)]
		public GarvenoString50[] meshesForFemale;

		public GarvenoString50 material1;
		public GarvenoString50 material2;
		public EItemEntity entity;
		public Sound sound;
		public int decoLevel;
		/// <summary>
		/// levelEnchant and option are 2-by-3 grids of 6 ints each, and attributes below is 2-by-6,
		/// 12 ints; all three are null until assigned.
		/// </summary>
		[FixedArray(2, 3)] public int[,] levelEnchant;
		[FixedArray(2, 3)] public int[,] option;
		[FixedArray(2, 6)] public int[,] attributes;
		public Explanation itemExplanation;
		public int guildBankFee;
		public int productGrade;
		public int maxSocket;
		public int setItemIndex;
		public Durability durability;
	}
}
