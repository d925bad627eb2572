/*
 * Magic box types: None is 0, then Normal, Event and Quest take 1 to 3.
 */
namespace Garveno.BinEditor
{
    public enum EMagicBoxType
    {
        None = 0,
        Normal = 1,
        Event = 2,
        Quest = 3
    }
}
