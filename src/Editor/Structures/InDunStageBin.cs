/*
 * Maps one indunstage.bin entry onto a BinEntry subclass. A dungeon type and stage number are
 * followed by stage and mission enums, then three disposition values and three monster values for
 * easy, normal and hard.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
    [Serializable]
    [BinFile("indunstage.bin", @"Battle/InstanceDungeon")]
    public class InDunStageBin : BinEntry
    {
        public EID_IndunType indunType;
        public int stageNumber;
        public EID_StageType stageType;
        public EID_MissionType missionType;
        /// <summary>
        /// The disposition triple and the monster triple that follows each run in the order easy,
        /// normal, hard.
        /// </summary>
        public int dispositionEasy;
        public int dispositionNormal;
        public int dispositionHard;
        public int monsterEasy;
        public int monsterNormal;
        public int monsterHard;
    }
}
