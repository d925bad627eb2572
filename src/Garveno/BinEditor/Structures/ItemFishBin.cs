/*
 * Declares the fields for itemfish.bin (group Item); type, entity and description are stored as
 * enums directly, and the last field is a GarvenoString256 carrying Padding(0, 2).
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
	[Serializable]
	[BinFile("itemfish.bin", "Item")]
	public class ItemFishBin : BinEntry
	{
		[TreatAs(typeof(int))]
		public bool disable;

		public int id;
		public Name itemName;
		public int weight;
		public Price price;
		public EItemType itemType;
		public EItemEntity itemEntity;
		public EItemDescription itemDescription;
		public int rewardGrade;
		public GarvenoString50 imageName;
		[Padding(0, 2)] public GarvenoString256 itemExplain;
	}
}
