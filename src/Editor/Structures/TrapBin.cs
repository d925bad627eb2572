/*
 * Maps one trap.bin entry onto a BinEntry subclass. A disable flag, id, Name and model file come
 * first, then a short collider type and radii, attack shorts, and int damage, defence and life. It
 * ends with an abilities table and two parallel skill arrays of two elements each.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
    [Serializable]
    [BinFile("trap.bin", @"Entity")]
    public class TrapBin : BinEntry
    {        
        [TreatAs(typeof(int))]
        public bool disable;
        public int id;
        public Name trapName;
        public GarvenoString50 fileName;
        /// <summary>
        /// The enum is tagged TreatAs(typeof(short)) and directly follows a GarvenoString50 with no
        /// Padding.
        /// </summary>
        [TreatAs(typeof(short))]        
        public EColliderType collisionType;
        public short collisionRadius;
        public short scenegraphRadius;
        public short attackType;
        public short sightRange;
        public short attackSpeed;
        public short attackRange;
        public int damage;
        public int physicsDefence;
        public int magicDefence;
        public int maxLife;
        [FixedArray(2,2)]
        public int[,] abilities;
        /// <summary>
        /// skillKind and skillLevel pair by index, giving two skills with a kind and a level each.
        /// </summary>
        [FixedArray(2)]
        public ushort[] skillKind;
        /// <summary>
        /// Padding(0,2) follows the two-byte skillLevel array, the last field of the entry.
        /// </summary>
        [FixedArray(2)]
        [Padding(0,2)]
        public byte[] skillLevel;
    }
}
