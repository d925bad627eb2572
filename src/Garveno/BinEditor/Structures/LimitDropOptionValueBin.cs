/*
 * Declares the fields for limitdropoptionvalue.bin: an option, an int value, and a DiceRate
 * struct.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
	[Serializable]
	[BinFile("limitdropoptionvalue.bin", "Item/LimitDrop")]
	public class LimitDropOptionValueBin : BinEntry
	{
		public EItemOptionType option;
		public int value;

		public DiceRate diceRate;


		/// <summary>
		/// DiceRate pairs an int dice array with a float rate array, each declared FixedArray(30);
		/// both are null in a default struct.
		/// </summary>
		[Serializable]
		public struct DiceRate
		{
			[FixedArray(30)]
			public int[] dice;

			[FixedArray(30)]
			public float[] rate;
		};
	}
}
