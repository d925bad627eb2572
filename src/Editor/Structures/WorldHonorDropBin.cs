/*
 * Maps one monsterworldhonordrop.bin entry with the same field sequence as MonsterDropBin: an id,
 * a maximum drop count and a drops table with FixedArray arguments 2 and 15.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
    [Serializable]
    [BinFile("monsterworldhonordrop.bin", @"Entity/Monster")]
    public class WorldHonorDropBin : BinEntry
    {
        public int id;
        public int maxDropCount;
        [FixedArray(2, 15)]
        public int[,] drops;
    }
}
