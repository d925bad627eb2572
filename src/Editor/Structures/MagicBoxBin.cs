/*
 * Maps one magicbox.bin entry onto a BinEntry subclass. Its opening fields through
 * deactivationTime follow the same sequence as MagicDoorBin. Then come three rates, level, key,
 * skill level and damage, a monster table and six drop tables, the box type, and finally a
 * collider type with a Box initializer.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
    [Serializable]
    [BinFile("magicbox.bin", @"Entity")]
    public class MagicBoxBin : BinEntry
    {
        [TreatAs(typeof(int))]public bool disable;
        public int id;
        public Name boxName;
        public GarvenoString50 fileName;
        public GarvenoString50 modelLoad;
        public GarvenoString50 lodName;
        /// <summary>
        /// No Padding follows the three GarvenoString50 fields here, unlike CraftResourceBin. The
        /// padded field is instead the final collisionType.
        /// </summary>
        public float collisionRadius;
        public float sceneGraphRadius;
        public int actorLODType;
        public int moveType;
        public float viewDistance;
        [TreatAs(typeof(int))]public bool collisionServerLoad;
        [TreatAs(typeof(int))]public bool reflection;
        public float activationTime;
        public float deactivationTime;
        /// <summary>
        /// Three ints, null until assigned.
        /// </summary>
        [FixedArray(3)]
        public int[] rates;
        public int level;
        public int keyID;
        public int skillLevel;
        public int damage;
        /// <summary>
        /// Rank-two monster table with FixedArray arguments 2 and 3.
        /// </summary>
        [FixedArray(2, 3)]
        public int[,] monsters;
        /// <summary>
        /// The drop tables use the same FixedArray arguments as the drop tables in MonsterBin and
        /// InDunMonsterBin: 15, 9, 9, 7, 5 and 3 for the second dimension.
        /// </summary>
        [FixedArray(2, 15)]
        public int[,] weaponDrops;
        [FixedArray(2, 9)]
        public int[,] armorShieldDrops;
        [FixedArray(2, 9)]
        public int[,] potionScrollDrops;
        [FixedArray(2, 7)]
        public int[,] etcDrops;
        [FixedArray(2, 5)]
        public int[,] specialDrops;
        [FixedArray(2, 3)]
        public int[,] accessoryDrops;
        public EMagicBoxType boxType;
        /// <summary>
        /// Placed last with Padding(2,0). A newly constructed entry starts as Box rather than the
        /// enum's zero value.
        /// </summary>
        [Padding(2, 0)]
        public EColliderType collisionType=EColliderType.Box;        
    }
}
