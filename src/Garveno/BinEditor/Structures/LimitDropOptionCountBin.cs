/*
 * Declares a dice int paired with an optionCount int for limitdropoptioncount.bin.
 */
using System;

namespace Garveno.BinEditor.Structures
{
	[Serializable]
	[BinFile("limitdropoptioncount.bin", "Item/LimitDrop")]
	public class LimitDropOptionCountBin : BinEntry
	{
		public int dice;
		public int optionCount;
	}
}
