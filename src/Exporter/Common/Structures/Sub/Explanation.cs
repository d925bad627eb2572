/*
 * Nested group of a 256-character explanation string and two 50-character strings.
 */
using System;

namespace Garveno.BinEditor.Structures {
	[Serializable]
	public class Explanation {
		public GarvenoString256 explain;
		public GarvenoString50 largeImage;
		public GarvenoString50 explainFile;
	}
}
