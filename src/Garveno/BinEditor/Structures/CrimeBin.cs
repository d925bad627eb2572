/*
 * Declares three int fields for crime.bin, grouped under Player.
 */
using System;

namespace Garveno.BinEditor.Structures
{
	[Serializable]
	[BinFile("crime.bin", "Player")]
	public class CrimeBin : BinEntry
	{
		public int grade;
		public int blackPoint;
		public int prisonMinute;
	}
}
