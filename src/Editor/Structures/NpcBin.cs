/*
 * Maps one npc.bin entry onto a BinEntry subclass. Model and collision data come first, then a job
 * enum and job name, race, and three plain bool flags. Region name, three script files, four
 * portraits and a quest UI file name follow.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
    [Serializable]
    [BinFile("npc.bin", @"Entity")]
    public class NpcBin : BinEntry
    {
        public int id;
        public Name npcName;
        public GarvenoString50 fileName;
        /// <summary>
        /// Padding(2,0) follows the GarvenoString50 fileName. A second one follows jobName below.
        /// </summary>
        [Padding(2, 0)]
        public EColliderType collisionType;
        public float collisionRadius;
        public float sceneGraphRadius;
        public int actorLodType;
        public int moveType;
        public ENpcJob job;
        public GarvenoString50 jobName;
        [Padding(2, 0)]
        public int race;
        /// <summary>
        /// These three bools carry no TreatAs, unlike the int-backed flags in most sibling entries.
        /// </summary>
        public bool haveChat;
        public bool mapView;
        public bool isMaster;
        public GarvenoString50 regionName;
        public GarvenoString50 scriptFile1;
        public GarvenoString50 scriptFile2;
        public GarvenoString50 scriptFile3;
        public GarvenoString50 portrait;
        public GarvenoString50 portraitEx1;
        public GarvenoString50 portraitEx2;
        public GarvenoString50 portraitEx3;
        /// <summary>
        /// Padding(0,3), with its nonzero argument second, is the same form that
        /// ProductReinforceBin and SiegeBuildingBin use.
        /// </summary>
        [Padding(0,3)]
        public GarvenoString50 questUIFileName;
    }
}
