/*
 * Two liquids: Water is 0 and Lava is 1.
 */
namespace GameLibrary
{
    public enum LiquidType
    {
        Water,
        Lava
    }
}
