/*
 * Four naming rules are numbered 0 to 3, with no Count member.
 */
namespace GameLibrary
{
    public enum NameRule
    {
        Faction,
        Squad,
        Item,
        EnemyName,
    }
}
