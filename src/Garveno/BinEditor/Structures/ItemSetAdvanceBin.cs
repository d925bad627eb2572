/*
 * Declares the fields for itemsetadvance.bin (group Item): eleven int slots from armor to acc4, an
 * icon name, set type and count, and a nested SetBonus struct.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
	[Serializable]
	[BinFile("itemsetadvance.bin", "Item")]
	public class ItemSetAdvanceBin : BinEntry
	{
		[TreatAs(typeof(int))]
		public bool disable;

		public int id;
		public Name itemName;
		[TreatAs(typeof(int))]
		public bool isOptionUse;
		public int description;
		public int armor;
		public int tasset;
		public int helmet;
		public int gauntlets;
		public int boots;
		public int weapon;
		public int shield;
		public int acc1;
		public int acc2;
		public int acc3;
		public int acc4;
		public GarvenoString50 iconFileName;
		[Padding(2, 0)] public int setType;
		public int setItemNum;
		public SetBonus setBonus;

		/// <summary>
		/// SetBonus holds two FixedArray(10, 5) grids of 50 ints each; as a struct with no
		/// initializers, both arrays are null in a default value.
		/// </summary>
		[Serializable]
		public struct SetBonus
		{
			[FixedArray(10, 5)] public int[,] type;
			[FixedArray(10, 5)] public int[,] value;
		}
	}
}
