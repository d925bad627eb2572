/*
 * Declares the fields for limitdropoption.bin: an EItemOptionType followed by four bools, each
 * declared TreatAs(typeof(int)) and false by default.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
	[Serializable]
	[BinFile("limitdropoption.bin", "Item/LimitDrop")]
	public class LimitDropOptionBin : BinEntry
	{
		public EItemOptionType option;

		[TreatAs(typeof(int))]
		public bool weapon;

		[TreatAs(typeof(int))]
		public bool armor;

		[TreatAs(typeof(int))]
		public bool accessory;

		[TreatAs(typeof(int))]
		public bool shield;
	}
}
