/*
 * Declares the fields for playerclassdamage.bin (group Player), all 16-bit: one ushort, a class
 * field declared TreatAs(typeof(short)), then fifteen shorts.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
	[Serializable]
	[BinFile("playerclassdamage.bin", "Player")]
	public class ClassDamageBin : BinEntry
	{
		public ushort uk;
		[TreatAs(typeof(short))] public EPlayerClassType32 playerClass;
		/// <summary>
		/// Each short from here on holds -32768 to 32767, so a value outside that range cannot be
		/// stored in these fields.
		/// </summary>
		public short dagger;
		public short oneHandSword;
		public short oneHandClub;
		public short oneHandAxe;
		public short twoHandSword;
		public short twoHandZen;
		public short twoHandPollarm;
		public short twoHandKatar;
		public short bow;
		public short crossBow;
		public short oneHandWand;
		public short twoHandStaff;
		public short shield;
		public short physicsDefenceRate;
		[Padding(0, 2)] public short magicDefenceRate;
	}
}
