/*
 * Declares the fields for limitdropstatusvalue.bin: three pairs of a dice int and a rate float,
 * one pair each for strength, dexterity and intelligence.
 */
using System;

namespace Garveno.BinEditor.Structures
{
	[Serializable]
	[BinFile("limitdropstatusvalue.bin", "Item/LimitDrop")]
	public class LimitDropStatusValueBin : BinEntry
	{
		public int diceStrength;
		public float rateStrength;
		public int diceDexterity;
		public float rateDexterity;
		public int diceIntelligence;
		public float rateIntelligence;
	}
}
