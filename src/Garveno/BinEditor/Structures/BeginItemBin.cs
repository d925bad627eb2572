/*
 * Declares three int fields, tagged with file beginitem.bin under Player.
 */
using System;

namespace Garveno.BinEditor.Structures
{
	[Serializable]
	[BinFile("beginitem.bin", "Player")]
	public class BeginItemBin : BinEntry
	{
		public int playerRace;
		public int itemType;
		public int itemCount;
	}
}
