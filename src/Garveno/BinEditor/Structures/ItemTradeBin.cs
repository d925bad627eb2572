/*
 * Declares npc and item ids, a byte grade from 0 to 255, and a group string for itemtrade.bin.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
	[Serializable]
	[BinFile("itemtrade.bin", "Item")]
	public class ItemTradeBin : BinEntry
	{
		public int npcID;
		public int itemID;
		public byte grade;

		[Padding(0, 1)]
		public GarvenoString50 group;
	}
}
