/*
 * Maps one craftaction.bin entry onto a BinEntry subclass that mixes an int-backed flag, ids, a
 * Name, an ECraftSkill, and fixed-size string fields of two lengths.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
    [Serializable]
    [BinFile("craftaction.bin", @"Item/CraftAndForge")]
    public class CraftActionBin : BinEntry
    {
        /// <summary>
        /// Declared bool but tagged TreatAs(typeof(int)), the same pairing many sibling entries use
        /// for their disable flag.
        /// </summary>
        [TreatAs(typeof(int))]public bool disable;
        public int id;
        public Name actionName;
        public ECraftSkill craftSkillType;
        public int craftActionType;
        public GarvenoString50 actionImg;
        /// <summary>
        /// Padding(2,0) sits on the field that directly follows the GarvenoString50 actionImg.
        /// </summary>
        [Padding(2,0)]
        public int itemType;
        public GarvenoString256 craftActionExplain;
    }
}
