/*
 * Small integer enumerations for ID data. Each one starts at zero unless a member is set
 * explicitly, and an unset member takes the previous value plus one. Some enumerations reuse the
 * same names with different values, so compare the numbers only within one type.
 */
using System;

namespace Garveno.BinEditor
{
    #region Enumerators
    public enum EID_SignOfInequalityType
    {
        /// <summary>
        /// Values run from VeryStrong at 0 to VeryWeak at 4, with Same in the middle at 2.
        /// </summary>
        VeryStrong = 0,
        Strong,
        Same,
        Weak,
        VeryWeak
    }

    public enum EID_DistributionType
    {
        One = 0,
        All
    }

    public enum EID_StageType
    {
        None = 0,
        Lobby,
        Normal,
        Elite,
        Boss
    }

    public enum EID_ContentsType
    {
        Element = 0,
        EventElement
    }

    public enum EID_LimitType
    {
        None = 0,
        MinLevel,
        MaxLevel,
        Quest,
        Item,
        BelongMaximum,
        EntranceMax,
        EntranceMin,
        DeadCount
    }

    public enum EID_ProposeType
    {
        Lobby = 0,
        /// <summary>
        /// PvE is set to 1 explicitly, which is the same value implicit numbering would give.
        /// </summary>
        PvE = 1
    }

    public enum EID_DegreeType
    {
        Easy = 0,
        Normal,
        Hard
    }

    public enum EID_IndunType
    {
        Low = 0,
        Middle,
        High
    }

    public enum EID_ElementType
    {
        None = 0,
        Fire,
        Water,
        Tree,
        Iron,
        Earth
    }

    /// <summary>
    /// Fire, Water, Tree and Earth have the same values here as in EID_ElementType (1, 2, 3, 5),
    /// but 4 is S here and Iron there, and Square 6 and O 7 exist only here.
    /// </summary>
    public enum EID_PatternFieldType
    {
        None = 0,
        Fire,
        Water,
        Tree,
        S,
        Earth,
        Square,
        O
    }

    public enum EID_FieldAttributeType
    {
        /// <summary>
        /// Unavailable is -1, below None, so this type's values span -1 to 8.
        /// </summary>
        Unavailable = -1,
        None = 0,
        /// <summary>
        /// Increase and decrease pairs alternate, so each Increase member is odd and its Decrease
        /// partner is the next even value, for example 3 and 4.
        /// </summary>
        IncreaseDefense,
        DecreaseDefense,
        IncreaseAllAttackForce,
        DecreaseAllAttackForce,
        IncreaseDefenseRate,
        DecreaseDefenseRate,
        IncreaseAllAttackRate,
        DecreaseAllAttackRate,
    }

    public enum EID_RewardType
    {
        Special = 0,
        Normal
    }

    public enum EID_MissionType
    {
        None = 0,
        Standart,
        MKill,
        TimeAttack,
        MaxCount,
        Bonus,
        Random,
    }
    #endregion
}
