/*
 * Ten storage kinds run from ResourcePile at 0 to Wheelbarrow at 9; Count is 10.
 */
namespace GameLibrary
{
    public enum StorageID
    {
        ResourcePile,
        MusketRoundPile,
        CrossbowBoltPile,
        StrawPile,
        Crate,
        Barrel,
        Bag,
        AmmoPouch,
        Quiver,
        Wheelbarrow,

        Count
    }
}
