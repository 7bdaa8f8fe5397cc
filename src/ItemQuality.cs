/*
 * Six grades run from Poor at 0 to Legendary at 5; Any is 6, past every real grade.
 */
namespace GameLibrary
{
    public enum ItemQuality
    {
        Poor,
        Average,
        Fine,
        Superior,
        Masterful,
        Legendary,
        Any
    }
}
