/*
 * Declares the fields for itemaccessory.bin (group Item/Player): id, name, price, image, entity,
 * explanation and durability, with two bools declared TreatAs(typeof(int)).
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
	[Serializable]
	[BinFile("itemaccessory.bin", "Item/Player")]
	public class ItemAccessoryBin : BinEntry
	{
		[TreatAs(typeof(int))]
		public bool disable;

		public int id;
		public Name itemName;
		public ItemType itemType;
		public int weight;
		public Price price;
		public int equipLevel;
		public GarvenoString50 imageName;
		[Padding(2, 0)] public EItemEntity entity;
		public Explanation itemExplanation;
		public int guildBankFee;
		public int itemSpecies;
		public IEFLevel iefLevel;
		/// <summary>
		/// FixedArray(2, 4) describes a 2-by-4 grid, 8 ints in all; with no initializer the array
		/// is null until assigned.
		/// </summary>
		[FixedArray(2, 4)] public int[,] attributes;
		[TreatAs(typeof(int))]
		public bool noRandomOption;
		public int setItemIndex;
		public Durability durability;
	}
}
