/*
 * Item attribute identifiers, each given an explicit value from 0 to 151, with None at -1. Several
 * names are aliases that share a value with another member, so Enum.ToString on such a value may
 * return any of the aliased names. Related attributes sit in consecutive runs and can be computed
 * from a base member.
 */
namespace Garveno.BinEditor
{
    #region Enumerators
    public enum EItemAttributeType
    {
        /// <summary>
        /// None is -1, so a zero or default value reads as ItemType rather than as no attribute.
        /// </summary>
        None = -1,
        ItemType = 0,

        ItemDescription = 1,

        Weight = 2,
        Price = 3,
        SellPrice = 4,

        LevelRequirement = 5,
        StrengthRequirement = 6,
        DexterityRequirement = 7,
        IntelligenceRequirement = 8,

        CurrentStack = 9,
        MaximumStack = 10,

        Rank = 11,
        Inventory = 12,
        Slot = 13,

        Damage = 14,
        AttackSpeed = 15,
        AttackRange = 16,

        Miss = 17,
        Critical = 18,
        BlockRate = 19,

        Defence = 20,
        Life = 21,
        Mana = 22,
        
        CooldownTime = 23,

        DetoxLevel = 24,
        DetoxRate = 25,

        CastingTime = 26,

        UsageLevel = 27,

        SlotCount = 28,
        DiscountRate = 29,
        DiscoutSuccessRate = 30,
        BuildTime = 31,
        UsageSkillLevel = 32,

        RidingSpeed = 33,
        RidingCastingTime = 34,
        RidingPlayerRace = 35,

        // Item Ability Creation

        SuccessProbability = 36,

        // Item Ability Pet

        PetLevel1Rate = 37,
        /// <summary>
        /// A pet's rate for level n is 36 + n, so level 3 gives 39. PetWeightRate follows 47 + n
        /// and PetRebirthCost follows 51 + n.
        /// </summary>
        PetLevel2Rate = 38,
        PetLevel3Rate = 39,

        PetFeed1 = 40,
        PetFeed2 = 41,

        PetHungryTimeMinute = 42,
        PetMaximumHungryCount = 43,

        FeedCount = 44,
        FeedTimeMinute = 45,

        UsageMaximumLevel = 46,

        MaximumWeightRate = 47,

        PetWeightRate1 = 48,
        PetWeightRate2 = 49,
        PetWeightRate3 = 50,

        MaximumWeight = 51,

        PetRebirthCost1 = 52,
        PetRebirthCost2 = 53,
        PetRebirthCost3 = 54,

        ExpRecoveryRate = 55,

        NoWeight = 56,
        NoDrop = 57,

        FishRewardGrade = 58,

        ItemTypeLevel = 59,
        Gender = 60,

        FishToolProbabilityValue = 61,

        Strength = 62,
        Vitality = 63,
        Intelligence = 64,
        Psyche = 65,
        Dexterity = 66,
        Agility = 67,

        MeleeAttackForce = 68,
        RangeAttackForce = 69,
        MagicAttackForce = 70,

        Accuracy = 71,
        Evasion = 72,
        PhysicalDefense = 73,
        MagicalDefense = 74,

        UsageGMOnly = 75,

        ArmorDefenseUnavailable = 76,

        InitStatusPoint = 77,

        TimerType = 78,
        UsageArea = 79,
        /// <summary>
        /// UsageCraftLevel shares 79 with UsageArea, so a switch can't have a separate case for
        /// each name.
        /// </summary>
        UsageCraftLevel = UsageArea,

        DurationTime = 80,

        SkillKind = 81,
        /// <summary>
        /// SkillKindFirst is 81, but Second to Fourth are 96 to 98, so the later ones can't be
        /// reached by an offset from it.
        /// </summary>
        SkillKindFirst = SkillKind,

        LimitUpper = 82,
        LimitLower = 83,

        GuildPoint = 84,

        AttitudeOn = 85,

        ExpBonusRate = 86,
        CountBonusValue = 87,
        SubType = 88,
        /// <summary>
        /// CraftType and PremiumPreservationStone both equal SubType (88).
        /// </summary>
        CraftType = SubType,
        PremiumPreservationStone = SubType,


        Elixir = 89,

        /// <summary>
        /// For level n, ExpValue1 is 89 + n and ExpValue2 adds 3, so PetLevel2_ExpValue2 is 94.
        /// </summary>
        PetLevel1_ExpValue1 = 90,
        PetLevel2_ExpValue1 = 91,
        PetLevel3_ExpValue1 = 92,
        PetLevel1_ExpValue2 = 93,
        PetLevel2_ExpValue2 = 94,
        PetLevel3_ExpValue2 = 95,

        SkillKindSecond = 96,
        SkillKindThird = 97,
        SkillKindFourth = 98,

        AllStatus = 99,
        AllAttackForce = 100,
        AllDefense = 101,

        AddDroprate = 102,

        CollectExpRate = 103,
        CollectSpeed = 104,
        CollectAddRareRate = 105,
        CollectAddCountRate = 106,
        CollectShowResource = 107,

        AbilityCraftStartNoUse =  108,
        AbilityCraftEndNoUse = 109,

        /// <summary>
        /// AbilityExtEnd equals 109, yet members continue up to 151.
        /// </summary>
        AbilityExtEnd = AbilityCraftEndNoUse,

        /// <summary>
        /// These follow the same layout from 110: PetLevel3_ExpValue4 is 112 + 3 = 115.
        /// </summary>
        PetLevel1_ExpValue3 = 110,
        PetLevel2_ExpValue3 = 111,
        PetLevel3_ExpValue3 = 112,
        PetLevel1_ExpValue4 = 113,
        PetLevel2_ExpValue4 = 114,
        PetLevel3_ExpValue4 = 115,

        CraftSkillType = 116,
        CraftEquipLimit = 117,
        PetRestoration = 118,//펫을 부활시켜 완전 회복시킴
        ConservationRate = 119,
        BoosterType = 120,//강화부스터 단계

        ProductGrade = 121,
        CraftCP = 122,
        CraftMaximumCPDown = 123,
        CraftAccidentRateDown = 124,
        CraftFailRateDown = 125,

        ReinforceValue = 126,
        ReinforceSuccessRate = 127,
        ReinforceFailRate = 128,

        ToolUsageCount = 129,

        /// <summary>
        /// Attack order here is melee, magic, range, unlike 68 to 70.
        /// </summary>
        MeleeAttackForce_2S = 130,
        MagicAttackForce_2S = 131,
        RangeAttackForce_2S = 132,
        AllAttackForce_2S = 133,
        PhysicalDefense_2S = 134,
        MagicalDefense_2S = 135,
        AllDefense_2S = 136,
        PetCombinationItemID = 137,
        BPBonusRate = 138,
        FakedBattleRank = 139,
        LimitMaximumRank = 140,

        PetRebirthUsageLevel = 141,
        ItemPiece = 142,
        EnchantStoneSuccessRate = 143,

        Period = 144,
        PeriodTicket = 145,

        Durability = 146,
        Repair = 147,
        RepairPrice = 148,
        PriceByIP = 149,

        CharacterSpeed = 150,
        NonTradable = 151
    }
    #endregion
}
