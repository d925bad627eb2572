/*
 * Declares the fields for itemetc.bin (group Item), the same column set as ItemQuestBin except for
 * a 2-by-4 attribute grid of 8 ints and a trailing changeType int.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
	[Serializable]
	[BinFile("itemetc.bin", "Item")]
	public class ItemEtcBin : BinEntry
	{
		[TreatAs(typeof(int))]
		public bool disable;

		public int id;
		public Name itemName;
		public ItemType itemType;
		public int weight;
		public Price price;
		public int maxStack;
		[FixedArray(2, 4)] public int[,] attributes;
		public GarvenoString50 imageName;
		[Padding(2, 0)] public EItemEntity entity;
		public Sound sound;
		public Explanation itemExplanation;
		public int changeType;
	}
}
