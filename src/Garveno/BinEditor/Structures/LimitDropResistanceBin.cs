/*
 * Declares the fields for limitdropresistance.bin: a dice int and four bools, each declared
 * TreatAs(typeof(int)) and false by default.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
	[Serializable]
	[BinFile("limitdropresistance.bin", "Item/LimitDrop")]
	public class LimitDropResistanceBin : BinEntry
	{
		public int dice;

		[TreatAs(typeof(int))]
		public bool blazing;

		[TreatAs(typeof(int))]
		public bool frozen;

		[TreatAs(typeof(int))]
		public bool darkness;

		[TreatAs(typeof(int))]
		public bool divine;
	}
}
