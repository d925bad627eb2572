/*
 * Two eight-slot arrays of 50-character strings, male mesh names, then female mesh names.
 */
using System;

using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures {
	[Serializable]
	public class ShieldMeshes {
		[FixedArray(8)]
		public GarvenoString50[] maleMeshes;
		[FixedArray(8)]
		public GarvenoString50[] femaleMeshes;
	}
}
