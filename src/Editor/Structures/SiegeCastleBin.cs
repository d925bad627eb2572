/*
 * Maps one siegecastle.bin entry as a disable flag, a castle type, and guard and structure counts.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
    [Serializable]
    [BinFile("siegecastle.bin", @"Battle/Siege")]
    public class SiegeCastleBin : BinEntry
    {
        [TreatAs(typeof(int))]public bool disable;
        public int type;
        public int guardNum;
        public int structureNum;
    }
}
