/*
 * Declares the fields for itemfishingbait.bin (group Item/Fishing): a disable flag declared
 * TreatAs(typeof(int)), followed by ten ints.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
	[Serializable]
	[BinFile("itemfishingbait.bin", "Item/Fishing")]
	public class ItemFishingBaitBin : BinEntry
	{
		[TreatAs(typeof(int))]
		public bool disable;

		public int id;
		/// <summary>
		/// baitName is an int, not a Name or string type like the name fields in other records.
		/// </summary>
		public int baitName;
		public int grade;
		public int speed;
		public int maxDelay;
		public int range;
		public int smallFish;
		public int normalFish;
		public int largeFish;
		public int specialFish;
	}
}
