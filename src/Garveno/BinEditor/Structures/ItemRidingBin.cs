/*
 * Declares the fields for itemriding.bin (group Item/Player): race, speed, casting time and level
 * ints, an equip sound, and a timer made of an EItemAttributeType plus a value.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
	[Serializable]
	[BinFile("itemriding.bin", "Item/Player")]
	public class ItemRidingBin : BinEntry
	{
		[TreatAs(typeof(int))]
		public bool disable;

		public int id;
		public Name itemName;
		public EItemType type;
		public EItemEntity entity;
		public EItemDescription description;
		public int playerRace;
		public int speed;
		public Price price;
		public int maxStack;
		public int weight;
		public int castingTime;
		public int equipLevel;
		public GarvenoString50 equipSound;
		[Padding(2, 0)] public int decoLevel;
		/// <summary>
		/// ignoreCritical, dungeon and safeZone are bools declared TreatAs(typeof(int)), and each
		/// one is false in a new instance.
		/// </summary>
		[TreatAs(typeof(int))]
		public bool ignoreCritical;
		[TreatAs(typeof(int))]
		public bool dungeon;
		[TreatAs(typeof(int))]
		public bool safeZone;
		public EItemAttributeType timerType;
		public int timerValue;
		public GarvenoString50 imageName;
		[Padding(0, 2)] public Explanation itemExplanation;
	}
}
