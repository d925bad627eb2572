/*
 * Declares three int fields for ranklevel.bin, grouped under Misc.
 */
using System;

namespace Garveno.BinEditor.Structures
{
	[Serializable]
	[BinFile("ranklevel.bin", "Misc")]
	public class RankLevelBin : BinEntry
	{
		public int rank;
		public int minLevel;
		public int addDefence;
	}
}
