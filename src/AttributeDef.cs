/*
 * Content record giving a character attribute's minimum, maximum and mean values.
 */
using Microsoft.Xna.Framework.Content;
namespace GameLibrary
{
    public sealed class AttributeDef
    {
        public CharacterAttributeType Attribute;
        public int Min;
        public int Max;
        public int Mean;

        public AttributeDef()
        {
        }
    }
}
