/*
 * Layout of one arenareward.bin entry; the nested MinMax field is not a primitive, string, enum or
 * array, so both TSV converters recurse into it and its min and max take their own columns.
 */
using System;

using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures {
	[Serializable]
	[BinFile("arenareward.bin", @"Battle/Arena")]
	public class ArenaRewardBin : BinEntry {
		public int id;
		public GarvenoString50 rewardName;
		[Padding(2, 0)]
		public int entranceMoney;
		public int rewardExp;
		public int reward1st;
		public int killPointGrade1;
		public int killPointGrade2;
		public int killPointGrade3;
		public int rewardBet;
		public int betAccountType;
		public EArenaPayType payType;
		
		public MinMax entranceLevel;
		
		[TreatAs(typeof(int))]
		public bool hasMagicBox;
		[TreatAs(typeof(int))]
		public bool hasMonster;
	}
}
