/*
 * Pairs a color with a weight, defaulting to TileDef.NoTintVector and 1.0 when an element is
 * omitted.
 */
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework;

namespace GameLibrary
{
    public sealed class WeightedColor
    {
        [ContentSerializer(Optional = true)]
        public Vector4 Color = TileDef.NoTintVector;

        [ContentSerializer(Optional = true)]
        public float Weight = 1.0f;
    }
}
