/*
 * Declares the fields for recipelist.bin: an id, someValue, and an array of Item entries declared
 * FixedArray(21).
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
	[Serializable]
	[BinFile("recipelist.bin", "Item/CraftAndForge")]
	public class RecipeListBin : BinEntry
	{
		public int id;
		public int someValue;

		[FixedArray(21)]
		public Item[] items;

		/// <summary>
		/// Each Item pairs an EItemType with an int; the 21-entry array that holds them is null
		/// until assigned.
		/// </summary>
		[Serializable]
		public struct Item
		{
			public EItemType itemType;
			public int item;
		}
	}
}
