/*
 * Declares the fields for reserveddef.bin (group Misc): a disable flag, a GarvenoString50 key and
 * a GarvenoString256 args field.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
	[Serializable]
	[BinFile("reserveddef.bin", "Misc")]
	public class ReservedDefinitionBin : BinEntry
	{
		[TreatAs(typeof(int))]
		public bool disable;

		public GarvenoString50 key;
		[Padding(0, 2)] public GarvenoString256 args;
	}
}
