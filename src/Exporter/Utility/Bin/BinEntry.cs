using Garveno.BinEditor.Extension;

namespace Garveno.BinEditor.Structures {
	public class BinEntry {
		public string entryName {
			get; set;
		}
	}
}
