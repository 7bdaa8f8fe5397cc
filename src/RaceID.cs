/*
 * Eighteen races run from Gnome at 0 to Skeleton at 17; Count is 18, so any value below Count is a
 * real race.
 */
namespace GameLibrary
{
    public enum RaceID
    {
        Gnome,
        GnomeMerchant,
        Alpaca,
        Yak,
        Emu,
        HoneyBadger,
        MonitorLizard,
        Bear,
        Goblin,
        Spider,
        Golem,
        Ogre,
        BlueOgre,
        Mant,
        Beetle,
        BeetleCocoon,
        Zombie,
        Skeleton,

        Count
    }
}
