/*
 * Declares the fields for blackpoint.bin (group Player): four ints, then one GarvenoString256
 * named context.
 */
using System;

namespace Garveno.BinEditor.Structures
{
	[Serializable]
	[BinFile("blackpoint.bin", "Player")]
	public class BlackPointBin : BinEntry
	{
		public int reason;
		public int point;
		public int minPoint;
		public int maxPoint;
		public GarvenoString256 context;
	}
}
