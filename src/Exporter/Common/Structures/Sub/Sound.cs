/*
 * Nested pair of 50-character strings for equip and drop sound names.
 */
using System;

namespace Garveno.BinEditor.Structures {
	[Serializable]
	public class Sound {
		public GarvenoString50 equipSound;
		public GarvenoString50 dropSound;
	}
}
