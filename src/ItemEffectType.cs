/*
 * Eleven effect kinds are numbered 0 (Food) to 10 (LightSource), with no Count sentinel.
 */
namespace GameLibrary
{
    public enum ItemEffectType
    {
        Food,
        Drink,
        Heal,
        Storage,
        Rots,
        Sleep,
        Sit,
        Surface,
        Art,
        Scary,
        LightSource
    }
}
