/*
 * Content record pairing a gender type with a name and a RandomWeight value.
 */
using Microsoft.Xna.Framework.Content;
namespace GameLibrary
{
    public sealed class GenderDef
    {
        public GenderType Gender;
        public string Name;
        public float RandomWeight;

        public GenderDef()
        {
        }
    }
}
