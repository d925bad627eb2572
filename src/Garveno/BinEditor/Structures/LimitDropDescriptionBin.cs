/*
 * Declares the same two int fields as LimitDropAccessoryBin, for limitdropdescription.bin.
 */
using System;

namespace Garveno.BinEditor.Structures
{
	[Serializable]
	[BinFile("limitdropdescription.bin", "Item/LimitDrop")]
	public class LimitDropDescriptionBin : BinEntry
	{
		public int dice;
		public int description;
	}
}
