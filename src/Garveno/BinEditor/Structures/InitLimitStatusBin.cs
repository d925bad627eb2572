/*
 * Declares one int value and a status array declared FixedArray(4), which is null until assigned,
 * for initlimitstatus.bin.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
	[Serializable]
	[BinFile("initlimitstatus.bin", "Item/Init")]
	public class InitLimitStatusBin : BinEntry
	{
		public int value;
		[FixedArray(4)] public int[] status;
	}
}
