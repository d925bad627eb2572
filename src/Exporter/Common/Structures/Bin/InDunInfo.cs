/*
 * Layout of one induninfo.bin entry; the nested Name adds its two string columns, and the
 * two-by-eight limit array exports as sixteen columns, limit[0,0] to limit[1,7].
 */
using System;

using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures {
	[Serializable]
	[BinFile("induninfo.bin", @"Battle/InstanceDungeon")]
	public class InDunInfoBin : BinEntry {
		public EID_IndunType indunType;
		public Name indunName;
		public int monsterSummonLevel;
		[FixedArray(2, 8)]
		public int[,] limit;
		public int specialRewardRate;
		public int zoneResetTime;
		public int elementalResetCount;
		public int flagResetPeriod;
		public int flagResetTime;
		public int entranceCount;
		[Padding(0, 3)]
		public bool deleteAble;
	}
}
