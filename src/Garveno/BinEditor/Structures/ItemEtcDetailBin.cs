/*
 * Declares the fields for itemetcdetails.bin (group Item): exp, money and item grants, a skill to
 * use and a skill to check, and use-count, reuse-time and key ints.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
	[Serializable]
	[BinFile("itemetcdetails.bin", "Item")]
	public class ItemEtcDetailBin : BinEntry
	{
		public int id;

		public GarvenoString50 etcItemName;
		[Padding(2, 0)] public int etcItemID;
		public int getExp;
		public EItemAttributeType moneyType;
		public int getMoney;
		public int getItemCountMax;
		/// <summary>
		/// FixedArray(3, 16) describes a 3-by-16 grid, 48 ints in all, which is null until
		/// assigned.
		/// </summary>
		[FixedArray(3, 16)] public int[,] getItem;
		/// <summary>
		/// Skill kinds here are ushort, 0 to 65535, and skill levels are byte, 0 to 255.
		/// </summary>
		public ushort useSkillKind;
		public byte useSkillLevel;
		public GarvenoString200 useSkillExplain;
		public ushort checkSkillKind;
		public byte checkSkillLevel;
		[Padding(2, 0)] public int runQuestID;
		public int itemMaxUseCount;
		public int itemReuseTime;
		public int itemKey1;
		public int itemKey2;
	}
}
