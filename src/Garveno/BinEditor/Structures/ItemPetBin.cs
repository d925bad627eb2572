/*
 * Declares the fields for itempet.bin (group Item/Player). It stores a kind, a FixedArray(4) level
 * list, two feed counts, hunger timing, weight rates, per-level values, a timer and a restoration
 * int, then three pairs of small and large image names, ending with explanation text and an
 * explanation file name.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
	[Serializable]
	[BinFile("itempet.bin", "Item/Player")]
	public class ItemPetBin : BinEntry
	{
		[TreatAs(typeof(int))]
		public bool disable;

		public int id;
		public Name itemName;
		public EItemType type;
		public EItemEntity entity;
		public EItemDescription description;
		public int kind;
		[FixedArray(4)] public int[] level;
		public int feedCount1;
		public int feedCount2;
		public Price price;
		public int maxStack;
		public int weight;
		public int hungryTime;
		public int maxHungryCount;
		[FixedArray(3)] public int[] maxWeightRate;
		/// <summary>
		/// levelValues is a 3-by-4 grid of 12 ints; level, maxWeightRate and levelValues are all
		/// null until assigned.
		/// </summary>
		[FixedArray(3, 4)] public int[,] levelValues;
		public int timerType;
		public int timerValue;
		public int restoration;
		public GarvenoString50 imageName;
		public GarvenoString50 itemLargeImage;
		public GarvenoString50 imageName2;
		public GarvenoString50 itemLargeImage2;
		public GarvenoString50 imageName3;
		public GarvenoString50 itemLargeImage3;
		public GarvenoString256 itemExplain;
		[Padding(0, 2)] public GarvenoString50 itemExplainFile;
	}
}
