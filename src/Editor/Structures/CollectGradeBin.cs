/*
 * Defines one collectgrade.bin entry as a BinEntry holding just two ints, a proficiency ceiling
 * and a grade name value.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
    [Serializable]
    [BinFile("collectgrade.bin", @"Item/CraftAndForge")]
    public class CollectGradeBin : BinEntry
    {
        public int proficiencyMax;
        public int gradeName;
    }
}
