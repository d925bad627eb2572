/*
 * Limit status kinds with explicit values, from Strength at 0 to Rank at 3.
 */
namespace Garveno.BinEditor
{
    public enum ELimitStatus
    {
        Strength = 0,
        Dexterity = 1,
        Intelligence = 2,
        Rank = 3
    }
}
