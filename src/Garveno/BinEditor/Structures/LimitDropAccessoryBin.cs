/*
 * Declares two int fields, dice and description, for limitdropaccessory.bin.
 */
using System;

namespace Garveno.BinEditor.Structures
{
	[Serializable]
	[BinFile("limitdropaccessory.bin", "Item/LimitDrop")]
	public class LimitDropAccessoryBin : BinEntry
	{
		public int dice;
		public int description;
	}
}
