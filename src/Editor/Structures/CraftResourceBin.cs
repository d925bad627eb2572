/*
 * Maps one craftresource.bin entry, filed under Entity rather than Item/CraftAndForge, onto a
 * BinEntry subclass. Model and LOD file names, collision and visibility settings, and timing
 * floats come first. The craft data follows: grade, skill, damage, a proficiency range and rate, a
 * rank-two resource table, and a craft speed.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
    [Serializable]
    [BinFile("craftresource.bin", @"Entity")]
    public class CraftResourceBin : BinEntry
    {
        [TreatAs(typeof(int))]public bool disable;
        public int id;
        public Name resourceName;
        public GarvenoString50 fileName;
        public GarvenoString50 modelLoad;
        public GarvenoString50 lodName;
        /// <summary>
        /// Padding(2,0) follows the third consecutive GarvenoString50, the same spot the attribute
        /// takes after string fields in EtcBin and SiegeBuildingBin.
        /// </summary>
        [Padding(2,0)]
        public EColliderType collisionType;
        public float collisionRadius;
        public float scenegraphRadius;
        public int actorLodType;
        public int moveType;
        public float viewDistance;
        /// <summary>
        /// Two int-backed flags, matching the layout of the same pair in MagicBoxBin, MagicDoorBin
        /// and SiegeBuildingBin.
        /// </summary>
        [TreatAs(typeof(int))]public bool collisionServerLoad;
        [TreatAs(typeof(int))]public bool reflection;
        public float activationTime;
        public float deactivationTime;
        public int grade;
        public ECraftSkill skill;
        public int damage;
        /// <summary>
        /// proficiencyMin and proficiencyMax are independent ints, and nothing here requires the
        /// minimum to stay at or below the maximum.
        /// </summary>
        public int proficiencyMin;
        public int proficiencyMax;
        public int proficiencyRate;
        /// <summary>
        /// Rank-two array with no initializer, so it stays null until it is assigned. Its
        /// FixedArray attribute carries the arguments 2 and 6.
        /// </summary>
        [FixedArray(2,6)]
        public int[,] resource;
        public int craftSpeed;
    }
}
