/*
 * Maps one siegebuildingtree.bin entry as a castle type, a building, its parent building and a
 * count of the parent required to build it.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
    [Serializable]
    [BinFile("siegebuildingtree.bin", @"Battle/Siege")]
    public class SiegeBuildingTreeBin : BinEntry
    {
        public uint castleType;
        public uint siegeBuilding;
        public uint parentBuilding;
        public int buildParentCount;
    }
}
