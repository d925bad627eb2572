/*
 * Nested pair of enums, written to TSV as their underlying numbers.
 */
using System;

namespace Garveno.BinEditor.Structures {
	[Serializable]
	public class ItemType {
		public EItemType type;
		public EItemDescription description;
	}
}
