/*
 * Declares the fields for itemfishingspecialreward.bin: id and grade, then three reward and
 * probability int pairs in sequence.
 */
using System;

namespace Garveno.BinEditor.Structures
{
	[Serializable]
	[BinFile("itemfishingspecialreward.bin", "Item/Fishing")]
	public class ItemFishingSpecialRewardBin : BinEntry
	{
		public int id;
		public int grade;

		public int reward1;
		public int probability1;
		public int reward2;
		public int probability2;
		public int reward3;
		public int probability3;
	}
}
