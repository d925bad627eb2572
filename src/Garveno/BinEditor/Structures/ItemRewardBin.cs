/*
 * Declares four int fields for rewarditem.bin, grouped under Item.
 */
using System;

namespace Garveno.BinEditor.Structures
{
	[Serializable]
	[BinFile("rewarditem.bin", "Item")]
	public class ItemRewardBin : BinEntry
	{
		public int id;
		public int warAreaIndex;
		public int warType;
		public int rewardItem;
	}
}
