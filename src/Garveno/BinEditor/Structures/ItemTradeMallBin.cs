/*
 * Declares the fields for itemtrademall.bin: an EMallType, item id, byte category, group,
 * attribute type, price, and a randomOption bool declared TreatAs(typeof(int)).
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
	[Serializable]
	[BinFile("itemtrademall.bin", "Item")]
	public class ItemTradeMallBin : BinEntry
	{
		public EMallType mallID;
		public int itemID;
		public byte category;
		public GarvenoString50 group;
		[Padding(1, 0)] public EItemAttributeType attributeType;
		public int price;
		[TreatAs(typeof(int))]
		public bool randomOption;
	}
}
