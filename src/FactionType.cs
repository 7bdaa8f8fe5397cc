/*
 * Ten factions are numbered from PlayerCiv at 0 to Undead at 9; Count is 10, one past the last.
 */
namespace GameLibrary
{
    public enum FactionType
    {
        PlayerCiv,
        FriendlyCiv,
        Neutral,
        Wild,
        Subteranean,
        EnemyCiv,
        EnemySmall,
        Mant,
        Beetle,
        Undead,
        Count
    }
}
