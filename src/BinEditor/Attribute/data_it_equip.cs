/*
 * Equipment slot kinds numbered implicitly from Helmet at 0 to CostumeHat at 28.
 */
namespace Garveno.BinEditor
{
    #region Enumerators
    public enum EItemEquipType
    {
        Helmet = 0,
        Armor,
        Tasset,
        Gauntlets,
        Boots,
        Weapon,
        Shield,
        DecorationGlasses,
        DecorationEarrings,
        /// <summary>
        /// Accessory1 to Accessory4 are 9 to 12, so accessory n is 8 + n.
        /// </summary>
        Accessory1,
        Accessory2,
        Accessory3,
        Accessory4,
        Arrow,
        Costume,
        Bag1,
        Bag2,
        Bag3,
        CollectHelmet,
        CollectCloth,
        CollectBoots,
        CollectTool,
        CollectGloves,
        /// <summary>
        /// Craft slots repeat the Collect slots in the same order, 5 higher: CollectTool 21 pairs
        /// with CraftTool 26.
        /// </summary>
        CraftHelmet,
        CraftCloth,
        CraftBoots,
        CraftTool,
        CraftGloves,
        CostumeHat
    }
    #endregion
}
