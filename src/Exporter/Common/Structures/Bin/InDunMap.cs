/*
 * Layout of one indunmap.bin entry: four enum fields, a nested Name holding two strings, then a
 * fixed-size directory string.
 */
using System;

using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures {
	[Serializable]
	[BinFile("indunmap.bin", @"Battle/InstanceDungeon")]
	public class InDunMapBin : BinEntry {
		public EID_ContentsType contentsType;
		public EID_ElementType elementalType;
		public EID_PatternFieldType fieldType;
		public EID_ProposeType proposeType;
		public Name indunName;
		[Padding(0, 2)]
		public GarvenoString50 directoryName;
	}
}
