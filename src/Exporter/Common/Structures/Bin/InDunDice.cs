/*
 * Layout of one indundice.bin entry; the two-by-three items array is flattened row by row into six
 * columns, items[0,0] through items[1,2].
 */
using System;

using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures {
	[Serializable]
	[BinFile("indundice.bin", @"Battle/InstanceDungeon")]
	public class InDunDiceBin : BinEntry {
		public EID_IndunType indunType;
		public int itemRate;
		[FixedArray(2, 3)]
		public int[,] items;

		public GarvenoString50 itemInfo1;
		public GarvenoString50 itemInfo2;
		[Padding(0, 2)]
		public GarvenoString50 itemInfo3;
	}
}
