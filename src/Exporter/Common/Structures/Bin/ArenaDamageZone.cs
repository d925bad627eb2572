/*
 * Layout of one arenadamagezone.bin entry, which BinFile finds through its BinFile attribute; each
 * three-slot array becomes three TSV columns.
 */
using System;

using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures {
	[Serializable]
	[BinFile("arenadamagezone.bin", @"Battle/Arena")]
	public class ArenaDamageZoneBin : BinEntry {
		public int id;

		public GarvenoString50 arenaName;
		
		[FixedArray(3)]
		[Padding(2, 0)]
		public int[] damageZoneTime;
		[FixedArray(3)]
		public int[] damageZoneTickTime;
		[FixedArray(3)]
		public int[] damageZoneEffect;
	}
}
