/*
 * Pairs an item option enum with a nested MinMax rate range.
 */
using System;

namespace Garveno.BinEditor.Structures {
	[Serializable]
	public class MinMaxOption {
		public EItemOptionType optionType;
		public MinMax minMaxRate;
	}
}
