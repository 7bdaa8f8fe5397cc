/*
 * Three name sets are numbered 0 to 2: GnomeMale, GnomeFemale and Goblin.
 */
namespace GameLibrary
{
    public enum PersonNameType
    {
        GnomeMale,
        GnomeFemale,
        Goblin,
    }
}
