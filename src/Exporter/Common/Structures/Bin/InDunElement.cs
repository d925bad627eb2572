/*
 * Layout of one indunelement.bin entry, made of enums and integers; export writes each enum as its
 * underlying number, and import turns that number back with Enum.ToObject.
 */
using System;

using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures {
	[Serializable]
	[BinFile("indunelement.bin", @"Battle/InstanceDungeon")]
	public class InDunElementBin : BinEntry {
		public EID_IndunType indunType;
		public EID_ElementType stageElemental;
		public EID_SignOfInequalityType signType;
		public EID_ElementType partyElemental;
		public EID_FieldAttributeType fieldAttributeType1;
		public int fieldAttributeValue1;
		public EID_FieldAttributeType fieldAttributeType2;
		public int fieldAttributeValue2;
	}
}
