/*
 * Collider kinds: None is 0, Box 1, Mesh 2 and BinarySpacePartitioning 3.
 */
namespace Garveno.BinEditor
{
    public enum EColliderType
    {
        None = 0,
        Box = 1,
        Mesh = 2,
        BinarySpacePartitioning = 3
    }
}
