/*
 * Six damage kinds are numbered 0 to 5; Count, at 6, equals their number.
 */
namespace GameLibrary
{
    public enum DamageType
    {
        Slash,
        Pierce,
        Blunt,
        Heat,
        Cold,
        Poison,
        Count
    }
}
