/*
 * Declares a private mallID, a Name and an inventory count for itemmall.bin.
 */
using System;

namespace Garveno.BinEditor.Structures
{
	[Serializable]
	[BinFile("itemmall.bin", "Item")]
	public class ItemMallBin : BinEntry
	{
		private int mallID;

		public Name itemName;
		public int inventoryCount;
	}
}
