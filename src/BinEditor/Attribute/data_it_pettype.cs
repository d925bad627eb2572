/*
 * Two lists of the same pet names. EItemPetKind keeps 0 for None and starts Katho at 1.
 */
namespace Garveno.BinEditor
{
    #region Enumerators
    public enum EItemPetKind
    {
        None = 0,
        Katho = 1,
        Bear,
        Bunny,
        Monkey,
        Tiger,
        Dragon,
        Hawk,
        Molly,
        Duck,
        RoyalDragon,
        Fairy,
        Unicorn,
        KingLion
    }

    /// <summary>
    /// Each name here is one lower than in EItemPetKind: Dragon is 5 here and 6 there.
    /// </summary>
    public enum EItemPetType
    {
        Katho = 0,
        Bear,
        Bunny,
        Monkey,
        Tiger,
        Dragon,
        Hawk,
        Molly,
        Duck,
        RoyalDragon,
        Fairy,
        Unicorn,
        KingLion
    }
    #endregion
}
