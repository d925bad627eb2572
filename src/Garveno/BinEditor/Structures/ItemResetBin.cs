/*
 * Declares the fields for itemreset.bin (group Item/Player), matching ItemQuestBin except for an
 * extra Stats field after itemType and the entity field being named itemEntity.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
	[Serializable]
	[BinFile("itemreset.bin", "Item/Player")]
	public class ItemResetBin : BinEntry
	{
		[TreatAs(typeof(int))]
		public bool disable;

		public int id;
		public Name itemName;
		public ItemType itemType;
		public Stats stats;
		public int weight;
		public Price price;
		public int maxStack;
		[FixedArray(2, 2)] public int[,] attributes;
		public GarvenoString50 imageName;
		[Padding(2, 0)] public EItemEntity itemEntity;
		public Sound sound;
		public Explanation itemExplanation;
	}
}
