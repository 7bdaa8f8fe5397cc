/*
 * Holds one animation frame: the tile descriptions it shows, flattened from Content XML, and a
 * Time value.
 */
using Microsoft.Xna.Framework.Content;
namespace GameLibrary
{
    public sealed class AnimFrame
    {
        [ContentSerializer(FlattenContent = true, CollectionItemName = "TileID")]
        public TileDesc[] TileIDs;
        public float Time;
    }
}
