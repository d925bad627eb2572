/*
 * Declares the fields for limitdropstatus.bin: a dice int and three bools, each declared
 * TreatAs(typeof(int)).
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
	[Serializable]
	[BinFile("limitdropstatus.bin", "Item/LimitDrop")]
	public class LimitDropStatusBin : BinEntry
	{
		public int dice;

		[TreatAs(typeof(int))]
		public bool strength;

		[TreatAs(typeof(int))]
		public bool dexterity;

		[TreatAs(typeof(int))]
		public bool intelligence;
	}
}
