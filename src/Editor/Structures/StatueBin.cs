/*
 * Maps one statue.bin entry onto a BinEntry subclass. It follows the MonsterBin sequence but adds
 * equipLevel and point, keeps its stats as a six-element short array, and has no drop tables. It
 * ends with minuteGetPoint and the same four collision initializers as MonsterBin.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
    [Serializable]
    [BinFile("statue.bin", @"Entity")]
    public class StatueBin : BinEntry
    {
        [TreatAs(typeof(int))]public bool disable;
        public int id;
        public Name monsterName;
        public short monsterGroup;
        public GarvenoString50 fileName;
        public short equipLevel;
        public short moveType;
        public short standType;
        /// <summary>
        /// point is preceded by Padding(2,0), coming after three shorts.
        /// </summary>
        [Padding(2,0)]
        public int point;
        public short level;
        public short attackShape;
        [TreatAs(typeof(short))]
        public EAttackType attackType;
        public short battleType;
        public short moveSpeed;
        public short sightRange;
        public short attackSpeed;
        public short attackRange;
        /// <summary>
        /// Six shorts in place of a Stats value, null until assigned.
        /// </summary>
        [FixedArray(6)]
        public short[] stats;
        public short criticalRate;
        /// <summary>
        /// criticalRate is a short, and the abilities table after it is padded, the same
        /// arrangement as moneyMin in SiegeNpcBin.
        /// </summary>
        [Padding(2,0)]
        [FixedArray(2,2)]
        public int[,] abilities;
        [FixedArray(4)]
        public byte[] elementLevels;
        public Skills skills;
        /// <summary>
        /// useScript is padded and, like stunResist, is a bool tagged TreatAs(typeof(int)).
        /// </summary>
        [Padding(2,0)]
        [TreatAs(typeof(int))]
        public bool useScript;
        [TreatAs(typeof(int))]
        public bool stunResist;
        [FixedArray(2,2)]
        public int[,] ai;
        public int minuteGetPoint;
        /// <summary>
        /// A new statue starts as a Box collider with radii 70 and 150 and LOD type 4.
        /// </summary>
        [TreatAs(typeof(short))]
        public EColliderType collisionType = EColliderType.Box;
        public short collisionRadius = 70;
        public short scenegraphRadius = 150;
        public short actorLodType = 4;
                
    }
}
