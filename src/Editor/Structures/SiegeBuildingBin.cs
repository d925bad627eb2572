/*
 * Maps one siegebuilding.bin entry onto a BinEntry subclass. It opens with the same model,
 * collision, visibility and timing fields as CraftResourceBin, though it is keyed by type rather
 * than id. These are followed by an npc reference, two building-type strings, a life value and a
 * single byte grade.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
    [Serializable]
    [BinFile("siegebuilding.bin", @"Battle/Siege")]
    public class SiegeBuildingBin : BinEntry
    {
        [TreatAs(typeof(int))]public bool disable;
        public int type;
        public Name buildingName;
        public GarvenoString50 fileName;
        public GarvenoString50 modelLoad;
        public GarvenoString50 lodName;
        /// <summary>
        /// Padding(2,0) follows the three GarvenoString50 model fields.
        /// </summary>
        [Padding(2, 0)]
        public EColliderType collisionType;
        public float radius;
        public float scenegraphRadius;
        public int actorLodType;
        public int moveType;
        public float viewDistance;
        /// <summary>
        /// Both flags are bools tagged TreatAs(typeof(int)).
        /// </summary>
        [TreatAs(typeof(int))]public bool collisionSvrLoad;
        [TreatAs(typeof(int))]public bool reflection;
        public float activateTime;
        public float deactivateTime;
        public int npc;
        public GarvenoString50 builidingType;
        public GarvenoString50 addOnBuildingType;
        public int life;
        /// <summary>
        /// grade is a byte with Padding(0,3), the same form used after questUIFileName in NpcBin.
        /// </summary>
        [Padding(0,3)]
        public byte grade;
    }
}
