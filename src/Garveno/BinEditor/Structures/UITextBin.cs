/*
 * Declares an int id and a GarvenoString256 text field for uitext.bin.
 */
using System;

namespace Garveno.BinEditor.Structures
{
	[Serializable]
	[BinFile("uitext.bin", "Misc")]
	public class UITextBin : BinEntry
	{
		public int id;
		public GarvenoString256 text;
	}
}
