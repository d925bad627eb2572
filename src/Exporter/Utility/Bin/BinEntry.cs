/*
 * Base class of the bin record layouts; it adds only an entryName property.
 */
using Garveno.BinEditor.Extension;

namespace Garveno.BinEditor.Structures {
	[System.Serializable]
	public class BinEntry {
		public string entryName {
			get; set;
		}
	}
}
