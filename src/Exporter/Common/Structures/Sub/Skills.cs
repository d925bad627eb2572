/*
 * Two ten-slot arrays: skillKind as ushort values and skillLevel as bytes.
 */
using System;

using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures {
	[Serializable]
	public class Skills {
		[FixedArray(10)]
		public ushort[] skillKind;
		[FixedArray(10)]
		public byte[] skillLevel;
	}
}
