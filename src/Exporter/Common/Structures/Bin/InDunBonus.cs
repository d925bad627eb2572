/*
 * Layout of one indunbonus.bin entry, four integer fields exported as four TSV columns.
 */
using System;

using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures {
	[Serializable]
	[BinFile("indunbonus.bin", @"Battle/InstanceDungeon")]
	public class InDunBonusBin : BinEntry {
		public int disposition;
		public int monster;
		public int expRate;
		public int croneRate;
	}
}
