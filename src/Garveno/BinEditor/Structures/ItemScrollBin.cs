/*
 * Declares the fields for itemscroll.bin (group Item/Player): a FixedArray(2, 3) attribute grid of
 * 6 ints, region and explanation strings, a large image, an explain file name, and an ENpcJob at
 * the end.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
	[Serializable]
	[BinFile("itemscroll.bin", "Item/Player")]
	public class ItemScrollBin : BinEntry
	{
		[TreatAs(typeof(int))]
		public bool disable;

		public int id;
		public Name itemName;
		public ItemType itemType;
		public int weight;
		public Price price;
		public int maxStack;
		[FixedArray(2, 3)] public int[,] attributes;
		public GarvenoString50 imageName;
		[Padding(2, 0)] public EItemEntity entity;
		public GarvenoString50 region;
		public GarvenoString256 explain;
		public GarvenoString50 itemLargeImage;
		public GarvenoString50 explainFileName;
		/// <summary>
		/// This is the second field in the class to carry Padding(2, 0), after entity.
		/// </summary>
		[Padding(2, 0)] public ENpcJob job;
	}
}
