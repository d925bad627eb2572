/*
 * Magic box open kinds: Item is 0, Monster 1 and Damage 2, each set explicitly.
 */
namespace Garveno.BinEditor
{

    public enum EMagicBoxOpenType
    {
        Item = 0,
        Monster = 1,
        Damage = 2
    }

}
