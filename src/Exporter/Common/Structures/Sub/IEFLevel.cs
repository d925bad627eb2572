/*
 * Nested pair of integers, iefEquipLevel and iefEquipSubLevel, exported as two columns.
 */
using System;

namespace Garveno.BinEditor.Structures {
	[Serializable]
	public class IEFLevel {
		public int iefEquipLevel;
		public int iefEquipSubLevel;
	}
}
