/*
 * Declares the fields for itemcostume.bin (group Item/Player). Beyond the shared item columns it
 * holds an IEFLevel, a FixedArray(2, 5) attribute grid of 10 ints, a dance type, effect and
 * drop-sound strings, and a hairMaintain bool declared TreatAs(typeof(int)).
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
	[Serializable]
	[BinFile("itemcostume.bin", "Item/Player")]
	public class ItemCostumeBin : BinEntry
	{
		[TreatAs(typeof(int))]
		public bool disable;

		public int id;
		public Name itemName;
		public ItemType itemType;
		public int weight;
		public Price price;
		public int maxStack;
		public IEFLevel iefLevel;
		[FixedArray(2, 5)] public int[,] attributes;
		public GarvenoString50 imageName;
		[Padding(2, 0)] public EItemEntity entity;
		public int itemSpecies;
		public ECostumeDanceType danceType;
		public GarvenoString50 effectType;
		public GarvenoString50 dropSound;
		public Explanation itemExplanation;
		[TreatAs(typeof(int))]
		public bool hairMaintain;
		public int setItemID;
		public Durability durability;
	}
}
