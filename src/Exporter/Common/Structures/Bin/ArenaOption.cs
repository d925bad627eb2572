/*
 * Layout of one arenaoption.bin entry, which BinFile finds through its BinFile attribute; the TSV
 * converters give each field one column and write the enum as its underlying number.
 */
using System;

using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures {
	[Serializable]
	[BinFile("arenaoption.bin", @"Battle/Arena")]
	public class ArenaOptionBin : BinEntry {
		[TreatAs(typeof(int))]
		public bool disable;

		public int id;
		public EArenaDayType day;
		public int firstBetMoney;
		public int entranceMax;
		public int arenaStartTime;
		public int entrancePeriod;
		public int preparationPeriod;
		public int battlePeriod;
		public int exitPeriod;
		public int arenaRewardID;
		public int arenaDamageZoneID;
	}
}
