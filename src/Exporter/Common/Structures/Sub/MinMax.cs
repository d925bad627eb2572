/*
 * Nested integer range; the converters give min and max one column each.
 */
using System;

namespace Garveno.BinEditor.Structures {
	[Serializable]
	public class MinMax {
		public int min;
		public int max;
	}
}
