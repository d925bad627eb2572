/*
 * Declares the fields for itemcontrol.bin (group Item): a disable flag declared
 * TreatAs(typeof(int)), id and itemID, an EItemControlType and a count.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
	[Serializable]
	[BinFile("itemcontrol.bin", "Item")]
	public class ItemControlBin : BinEntry
	{
		[TreatAs(typeof(int))]
		public bool disable;

		public int id;
		public int itemID;
		public EItemControlType controlType;
		public int controlCount;
	}
}
