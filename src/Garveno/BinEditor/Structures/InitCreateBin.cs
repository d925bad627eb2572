/*
 * Declares the fields for initcreate.bin (group Item/Init): an id, then two probability ints, each
 * followed by an EItemType.
 */
using System;

namespace Garveno.BinEditor.Structures
{
	[Serializable]
	[BinFile("initcreate.bin", "Item/Init")]
	public class InitCreateBin : BinEntry
	{
		public int id;
		public int statusProbability;
		public EItemType statusInitItemType;
		public int skillProbability;
		public EItemType skillInitItemType;
	}
}
