/*
 * Craft skill kinds with explicit values: None is 0, collect skills are 1 to 4 and craft skills
 * are 5 to 11.
 */
namespace Garveno.BinEditor
{
    public enum ECraftSkill
    {
        None = 0,
        CrystalCollect = 1,
        GemCollect = 2,
        PlantCollect = 3,
        CommonCollect = 4,
        WeaponCraft = 5,
        ArmorCraft = 6,
        AccessoryCraft = 7,
        MagicToolCraft = 8,
        BuildCraft = 9,
        EventCraft = 10,
        TransmissionCraft = 11
    }
}
