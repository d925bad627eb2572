/*
 * Declares the fields for petasitem.bin (group Item/Player): id, name, file name, an
 * EColliderType, three type ints, and a kind string carrying Padding(0, 2).
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
	[Serializable]
	[BinFile("petasitem.bin", "Item/Player")]
	public class PetAsItemBin : BinEntry
	{
		public int id;
		public Name petName;
		public GarvenoString50 fileName;
		[Padding(2, 0)] public EColliderType collisionType;
		public int actorLodType;
		public int moveType;
		public int standType;
		[Padding(0, 2)] public GarvenoString50 itemPetKind;
	}
}
