/*
 * Nested field group holding a durability value, a repair flag and a repair price.
 */
using System;

using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures {
	[Serializable]
	public class Durability {
		public int durability;
		[TreatAs(typeof(int))]
		public bool repair;
		public int repairPrice;
	}
}
