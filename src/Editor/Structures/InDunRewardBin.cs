/*
 * Maps one indunreward.bin entry onto a BinEntry subclass. The entry is keyed by dungeon type,
 * reward type and stage, then carries a distribution type, an item cap, currency, point and exp
 * amounts, and a rank-two item table.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
    [Serializable]
    [BinFile("indunreward.bin", @"Battle/InstanceDungeon")]
    public class InDunRewardBin : BinEntry
    {
        public EID_IndunType indunType;
        public EID_RewardType rewardType;
        public int stage;
        public EID_DistributionType distributionType;
        /// <summary>
        /// maxItem and the item table are independent fields; nothing here ties the cap to the
        /// table's length.
        /// </summary>
        public int maxItem;
        public int crone;
        public int indunPoint;
        public int exp;
        /// <summary>
        /// Rank-two int table with FixedArray arguments 2 and 16, null until assigned.
        /// </summary>
        [FixedArray(2, 16)] public int[,] item;
    }
}
