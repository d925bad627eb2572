/*
 * Declares the fields for vehicleasitem.bin (group Item/Player): an id, a type name, a name, a
 * file name, an EVehicleType, and three animation-type ints.
 */
using System;

namespace Garveno.BinEditor.Structures
{
	[Serializable]
	[BinFile("vehicleasitem.bin", "Item/Player")]
	public class VehicleAsItemBin : BinEntry
	{
		public int id;
		public GarvenoString50 typeName;
		public Name vehicleName;
		public GarvenoString50 fileName;
		public EVehicleType vehicleType;
		public int animationType1;
		public int animationType2;
		public int animationType3;
	}
}
