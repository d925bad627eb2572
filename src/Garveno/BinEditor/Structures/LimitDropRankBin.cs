/*
 * Declares dice and rank ints followed by two float rates for limitdroprank.bin.
 */
using System;

namespace Garveno.BinEditor.Structures
{
	[Serializable]
	[BinFile("limitdroprank.bin", "Item/LimitDrop")]
	public class LimitDropRankBin : BinEntry
	{
		public int dice;
		public int rank;
		public float rateStatus;
		public float rateOption;
	}
}
