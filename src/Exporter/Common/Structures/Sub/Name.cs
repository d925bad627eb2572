/*
 * Two fixed 50-character strings, koreanName and name, nested inside entries.
 */
using System;

namespace Garveno.BinEditor.Structures {
	[Serializable]
	public class Name {
		public GarvenoString50 koreanName;
		public GarvenoString50 name;
	}
}
