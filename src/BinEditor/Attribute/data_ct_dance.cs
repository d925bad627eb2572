/*
 * Costume dance styles as integers: None is 0, then 1 through 3.
 */
namespace Garveno.BinEditor
{
    public enum ECostumeDanceType
    {
        None = 0,
        Sexy,
        Walts,
        Cheering
    }

}
