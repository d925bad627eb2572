/*
 * Declares the fields for itemfishingreward.bin: a disable flag declared TreatAs(typeof(int)),
 * then id, grade and rewardItem ints.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
	[Serializable]
	[BinFile("itemfishingreward.bin", "Item/Fishing")]
	public class ItemFishingRewardBin : BinEntry
	{
		[TreatAs(typeof(int))]
		public bool disable;

		public int id;
		public int grade;
		public int rewardItem;
	}
}
