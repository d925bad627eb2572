/*
 * Declares the fields for itembuffscroll.bin (group Item/Player); unlike ItemAccessoryBin it
 * stores EItemType, EItemEntity and EItemDescription directly, and has two bools declared
 * TreatAs(typeof(int)).
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
	[Serializable]
	[BinFile("itembuffscroll.bin", "Item/Player")]
	public class ItemBuffScrollBin : BinEntry
	{
		[TreatAs(typeof(int))]
		public bool disable;

		public int id;
		public Name itemName;
		public EItemType type;
		public EItemEntity entity;
		public EItemDescription description;
		public Price price;
		public int weight;
		public int equipLevel;
		[TreatAs(typeof(int))]
		public bool attitudeOn;
		public int maxStack;
		public GarvenoString50 imageName;
		public Explanation itemExplanation;
		[Padding(2, 0)] public int decoLevel;
		[FixedArray(2, 2)] public int[,] attributes;
		/// <summary>
		/// skillKind holds ushort values from 0 to 65535 while skillLevel holds ints; both are
		/// declared FixedArray(4).
		/// </summary>
		[FixedArray(4)] public ushort[] skillKind;
		[FixedArray(4)] public int[] skillLevel;
		public MinMax levelRange;
	}
}
