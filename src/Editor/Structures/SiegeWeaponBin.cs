/*
 * Maps one siegeweapon.bin entry onto a BinEntry subclass: a disable flag, a type, a Name, model
 * and face file names, a collider type, and six movement and attack shorts.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
    [Serializable]
    [BinFile("siegeweapon.bin", @"Battle/Siege")]
    public class SiegeWeaponBin : BinEntry
    {
        [TreatAs(typeof(int))]public bool disable;
        public int type;
        public Name weaponName;
        public GarvenoString50 fileName;
        public GarvenoString50 faceFile;
        /// <summary>
        /// Neither TreatAs nor Padding is attached here, unlike the collider field in SiegeNpcBin,
        /// although a GarvenoString50 precedes it in both.
        /// </summary>
        public EColliderType collisionType;
        public short actorLodType;
        public short moveType;
        public short standType;
        public short sightRange;
        public short attackSpeed;
        public short attackRange;        
    }
}
