/*
 * Nine plants run from Strawberry at 0 to Mushroom at 8; Count is 9.
 */
namespace GameLibrary
{
    public enum PlantID
    {
        Strawberry,
        Cotton,
        Wheat,
        OakTree,
        AppleTree,
        BirchTree,
        Grape,
        OrangeTree,
        Mushroom,

        Count
    }
}
