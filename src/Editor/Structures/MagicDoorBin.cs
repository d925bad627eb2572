/*
 * Maps one magicdoor.bin entry onto a BinEntry subclass. Through deactivationTime it follows the
 * same sequence as MagicBoxBin, then adds a key and a collider type that is padded and initialized
 * to Box.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
    [Serializable]
    [BinFile("magicdoor.bin", @"Entity")]
    public class MagicDoorBin : BinEntry
    {
        [TreatAs(typeof(int))]public bool disable;
        public int id;
        /// <summary>
        /// The display name field is called itemName here, while MagicBoxBin names the same slot
        /// boxName.
        /// </summary>
        public Name itemName;
        public GarvenoString50 fileName;
        public GarvenoString50 modelLoad;
        public GarvenoString50 lodName;
        public float collisionRadius;
        public float sceneGraphRadius;
        public int actorLODType;
        public int moveType;
        public float viewDistance;
        /// <summary>
        /// Both flags are bools tagged TreatAs(typeof(int)).
        /// </summary>
        [TreatAs(typeof(int))]public bool collisionServerLoad;
        [TreatAs(typeof(int))]public bool reflection;
        public float activationTime;
        public float deactivationTime;
        /// <summary>
        /// key is a plain int; MagicBoxBin has a similarly placed keyID.
        /// </summary>
        public int key;
        /// <summary>
        /// Padding(2,0) and a Box initializer, identical to the last field of MagicBoxBin.
        /// </summary>
        [Padding(2, 0)]
        public EColliderType collisionType=EColliderType.Box;
    }
}
