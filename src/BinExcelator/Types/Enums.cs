/*
 * Numeric codes for character options, arena days and payment modes, attack kinds and attack
 * ranges, stored as these integer values.
 */
using System;

namespace Garveno.BinEditor
{
    public enum ECharOption
    {
        Deco = 1,
        Costume = 16
    }

    public enum EArenaDayType
    {
        /// <summary>
        /// Days count from 1, unlike System.DayOfWeek, where Sunday is 0.
        /// </summary>
        Sunday = 1,
        Monday = 2,
        Tuesday = 3,
        Wednesday = 4,
        Thursday = 5,
        Friday = 6,
        Saturday = 7,
    }

    public enum EArenaPayType
    {
        Distribution = 0,
        Single = 1,
    }

    public enum EAttackType
    {
        None = 0,
        Melee = 1,
        Ranged = 2,
        Magic = 3,
        Skill = 4,
    }

    public enum EAttackRange
    {
        CraftTool = 100,
        Melee = 400,
        Wand = 2300,
        Bow_Staff = 2500,
        Crossbow = 3000,
    }
}
