using System;

using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures {
	[Serializable]
	public class WeaponMeshes {
		/// <summary>
		/// Ten columns per array, so twenty per WeaponMeshes in all.
		/// </summary>
		[FixedArray(10)]
		public GarvenoString50[] maleMeshes;
		[FixedArray(10)]
		public GarvenoString50[] femaleMeshes;
	}
}
