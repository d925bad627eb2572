/*
 * Item control classes: Normal is 0, Event 1 and Rare 2.
 */
namespace Garveno.BinEditor
{
    public enum EItemControlType
    {
        Normal = 0,
        Event,
        Rare
    }
}
