/*
 * Binds this class to siegenpcguard.bin through its BinFile attribute. Each entry follows the
 * monster layout, with strings, a collider, nine combat shorts, Stats, money, abilities, elements,
 * Skills and AI. It then replaces the drop tables with a single drop item and rate, PK-mode
 * reaction values and a guard type.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
    [Serializable]
    [BinFile("siegenpcguard.bin", @"Battle/Siege")]
    public class SiegeNpcBin : BinEntry
    {
        [TreatAs(typeof(int))]public bool disable;
        public int type;
        public Name npcName;
        public GarvenoString50 jobName;
        public GarvenoString50 fileName;
        public GarvenoString50 faceFile;
        /// <summary>
        /// Padding(2,0) follows faceFile, and the collider type here has no TreatAs.
        /// </summary>
        [Padding(2, 0)] 
        public EColliderType collisionType;
        public short actorLodType;
        public short moveType;
        public short standType;
        public short level;        
        public short attackType;
        public short moveSpeed;
        public short sightRange;
        public short attackSpeed;
        public short attackRange;
        /// <summary>
        /// Nine shorts come before this field, and Stats is the one that carries Padding(2,0).
        /// </summary>
        [Padding(2, 0)]
        public Stats stats;
        public short criticalRate;
        /// <summary>
        /// criticalRate is a short here, unlike the int in MonsterBin, and the following moneyMin
        /// is padded.
        /// </summary>
        [Padding(2, 0)]
        public int moneyMin;
        public int moneyMax;
        [FixedArray(2, 2)] 
        public int[,] abilities;
        [FixedArray(4)]
        public byte[] elementLevels;
        public Skills skills;
        /// <summary>
        /// useScript and stunResist are plain ints here, not bools tagged TreatAs(typeof(int)) as
        /// in MonsterBin.
        /// </summary>
        [Padding(2, 0)]
        public int useScript;
        public int stunResist;
        [FixedArray(2, 2)]
        public int[,] ai;
        public int dropItem;
        public int rateItem;
        /// <summary>
        /// Each of the ints from pkMode to hostileNeutral is a separate value, with no range set
        /// here.
        /// </summary>
        public int pkMode;
        public int nonPKMode;
        public int normal;
        public int offender;
        public int murderer;
        public int enemy;
        public int hostileNeutral;
        public int npcGuardType;    
    }
}
