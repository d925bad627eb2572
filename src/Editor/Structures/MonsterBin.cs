/*
 * Maps one monster.bin entry onto a BinEntry subclass. Identity and model name come first, then
 * movement and combat shorts with two enums narrowed by TreatAs(typeof(short)). These are followed
 * by Stats, critical rate and money range, ability and AI tables, Skills, two int-backed flags,
 * six drop tables, key and honor drop lists, and a trailing block of face file and collision
 * defaults. InDunMonsterBin repeats most of this sequence with a few extra fields.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
    [Serializable]
    [BinFile("monster.bin", @"Entity/Monster")]
    public class MonsterBin : BinEntry
    {
        [TreatAs(typeof(int))]public bool disable;
        public int id;
        public Name monsterName;
        /// <summary>
        /// monsterGroup is a short, matching StatueBin and InDunMonsterBin.
        /// </summary>
        public short monsterGroup;
        public GarvenoString50 fileName;
        public short moveType;
        public short standType;
        [TreatAs(typeof(short))] public EMonsterGrade grade;        
        public short level;
        public short attackShape;        
        [TreatAs(typeof(short))] public EAttackType attackType;
        public short battleType;
        public short moveSpeed;
        public short sightRange;
        public short attackSpeed;
        public short attackRange;
        /// <summary>
        /// A Stats value sits here, whereas StatueBin stores a short[] of six in the matching spot.
        /// </summary>
        public Stats stats;
        public int criticalRate;
        public int moneyMin;
        public int moneyMax;
        [FixedArray(2,2)]
        public int[,] abilities;
        /// <summary>
        /// Four bytes, null until assigned.
        /// </summary>
        [FixedArray(4)]
        public byte[] elementLevels;
        public Skills skills;
        /// <summary>
        /// Padding(2,0) precedes the first of two bool flags tagged TreatAs(typeof(int)).
        /// </summary>
        [Padding(2, 0)]
        [TreatAs(typeof(int))]public bool useScript;
        [TreatAs(typeof(int))]public bool stunResist;
        [FixedArray(2,2)]
        public int[,] ai;
        /// <summary>
        /// Six rank-two drop tables, each null on a new instance, with FixedArray second arguments
        /// 15, 9, 9, 7, 5 and 3.
        /// </summary>
        [FixedArray(2,15)]
        public int[,] weaponDrops;
        [FixedArray(2,9)]
        public int[,] armorShieldDrops;
        [FixedArray(2,9)]
        public int[,] potionScrollDrops;
        [FixedArray(2,7)]
        public int[,] etcDrops;
        [FixedArray(2,5)]
        public int[,] specialDrops;
        [FixedArray(2,3)]
        public int[,] accessoryDrops;
        [FixedArray(10)]
        public int[] keyDropTable;
        [FixedArray(3)]
        public int[] honorDropTable;
        /// <summary>
        /// Unlike InDunMonsterBin, faceFile is constructed up front, so a new entry never has it
        /// null.
        /// </summary>
        public GarvenoString50 faceFile=new GarvenoString50();
        /// <summary>
        /// On a new instance these initializers give a Box collider, radii 70 and 150, and LOD type
        /// 4.
        /// </summary>
        [TreatAs(typeof(short))] public EColliderType collisionType = EColliderType.Box;
        public short collisionRadius = 70;
        public short scenegraphRadius = 150;
        public short actorLodType = 4;
    }
}
