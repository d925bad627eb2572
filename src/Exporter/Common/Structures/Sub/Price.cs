/*
 * Nested pair of integers holding a price and a sell price.
 */
using System;

namespace Garveno.BinEditor.Structures {
	[Serializable]
	public class Price {
		public int price;
		public int sellPrice;
	}
}
