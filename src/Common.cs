/*
 * Declares two plain enums, Language and GenderType, whose members number upward from zero.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameLibrary
{
    public enum Language
    {
        Gnome,
        Goblin,
    }

    public enum GenderType
    {
        Neuter,
        Male,
        Female,
    }
}
