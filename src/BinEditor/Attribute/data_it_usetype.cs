/*
 * Mall item kinds, with None at 0 and each value from CardGame 1 to IPItem 5 set explicitly.
 */
namespace Garveno.BinEditor
{
    public enum EMallType
    {
        None = 0,
        CardGame = 1,
        PCMileAge = 2,
        BPItem = 3,
        BPMagicItem = 4,
        IPItem = 5,
    }
}
