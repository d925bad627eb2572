/*
 * Declares the fields for inititem.bin (group Item/Init); here disable is a plain int, not a bool
 * declared TreatAs(typeof(int)) as in the item records.
 */
using System;

namespace Garveno.BinEditor.Structures
{
	[Serializable]
	[BinFile("inititem.bin", "Item/Init")]
	public class InitItemBin : BinEntry
	{
		public int disable;
		public int id;
		public int itemID;
		public EItemDescription description;
		public int level;
		public EItemType itemType;
		public int probability;
	}
}
