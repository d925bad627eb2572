/*
 * Weapon attack animation kinds: None is 0, then OneHand 1, TwoHand 2 and OneHandTwoSword 3.
 */
namespace Garveno.BinEditor
{
    public enum EItemAttackAnimation
    {
        None = 0,
        OneHand,
        TwoHand,
        OneHandTwoSword,
    }

}
