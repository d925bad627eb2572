/*
 * Charm subtypes. Values run implicitly from 0 to 20, then two members are set explicitly.
 */
namespace Garveno.BinEditor
{
    public enum EItemSubTypeCharm
    {
        None = 0,
        ExperienceBonus = 1,
        PartyExperienceBonus = 2,
        SoloKillCount = 3,
        PartyKillCount = 4,
        AddDroprate = 5,

        /// <summary>
        /// GradeA to GradeJ follow implicitly as 6 to 15.
        /// </summary>
        GradeA,
        GradeB,
        GradeC,
        GradeD,
        GradeE,
        GradeF,
        GradeG,
        GradeH,
        GradeI,
        GradeJ,

        DutyFree,

        BPBonus,
        BRFaking,
        MaximumRank,

        ExperienceBonusExtended,

        AutoBattleGuide = 21,
        /// <summary>
        /// 257 jumps well past 21, so the values aren't contiguous and don't fit in a byte.
        /// </summary>
        ComplexTownScroll = 257
    }
}
