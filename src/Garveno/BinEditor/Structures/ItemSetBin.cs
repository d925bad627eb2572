/*
 * Declares the fields for itemset.bin (group Item): a set name, a description, four piece ints, an
 * icon name, then boots carrying Padding(2, 0).
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
	[Serializable]
	[BinFile("itemset.bin", "Item")]
	public class ItemSetBin : BinEntry
	{
		[TreatAs(typeof(int))]
		public bool disable;

		public int id;
		public Name setName;
		public EItemDescription description;
		public int armor;
		public int tasset;
		public int helmet;
		public int gauntlets;
		public GarvenoString50 iconFileName;
		[Padding(2, 0)] public int boots;
	}
}
