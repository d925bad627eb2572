/*
 * Declares the fields for initoption.bin: an id, an EItemOptionType, and a probability array
 * declared FixedArray(160), null until assigned.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
	[Serializable]
	[BinFile("initoption.bin", "Item/Init")]
	public class InitOptionBin : BinEntry
	{
		public int id;
		public EItemOptionType option;
		[FixedArray(160)] public int[] probability;
	}
}
