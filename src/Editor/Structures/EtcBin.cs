/*
 * Maps one etc.bin entry under Entity/Etc onto a BinEntry subclass. It covers model, face,
 * mesh-collider and LOD file names, collision shape and radii, view distance, activation timing,
 * and two int-backed flags. Unlike most sibling entries, it has no disable flag.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
    [Serializable]
    [BinFile("etc.bin", @"Entity/Etc")]
    public class EtcBin : BinEntry
    {
        public int id;
        public Name etcName;
        public GarvenoString50 fileName;
        /// <summary>
        /// The public field name CollisionType is capitalized, unlike the collisionType fields in
        /// sibling entries. Keep the spelling exactly if anything looks it up by name.
        /// </summary>
        [Padding(2, 0)]
        public EColliderType CollisionType;
        public float radius;
        public float scenegraphRadius;
        public int actorLodType;
        public int moveType;
        public GarvenoString50 faceFile;
        /// <summary>
        /// faceFile is followed by Padding(2,0), just as fileName is.
        /// </summary>
        [Padding(2, 0)]
        public float viewDistance;
        public GarvenoString50 meshCollider;
        public GarvenoString50 lodName;
        public float activationTime;
        public float deactivationTime;
        /// <summary>
        /// Both trailing flags are bools tagged TreatAs(typeof(int)).
        /// </summary>
        [TreatAs(typeof(int))]public bool collisionServerLoad;
        [TreatAs(typeof(int))]public bool reflection;        
    }
}
