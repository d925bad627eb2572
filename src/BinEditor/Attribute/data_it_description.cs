/*
 * Item description categories numbered implicitly from Normal at 0 up to PCEvent at 20, so
 * inserting a member shifts every later value.
 */
namespace Garveno.BinEditor
{
    public enum EItemDescription
    {
        Normal = 0,
        Magic,
        Set,
        Rare,
        Unique,
        Quest,
        Newbie,
        Siege,
        Rank,
        Skill,
        Event,
        Ancient,
        MallItem,
        NonDropItem,
        Belong,
        GuildWarOnly,
        Resource,
        CraftProduct,
        ExchangeItem,
        MallItemExtended,
        PCEvent
    }
}
