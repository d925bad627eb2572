/*
 * Six integer attribute values, strength through agility, each one TSV column.
 */
using System;

namespace Garveno.BinEditor.Structures {
	[Serializable]
	public class Stats {
		public int strength;
		public int dexterity;
		public int vitality;
		public int intelligence;
		public int mentality;
		public int agility;
	}
}
