/*
 * One tile position in a workshop layout, with an optional array of parts that stays null when
 * content gives none.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;

namespace GameLibrary
{
    public sealed class WorkshopTile
    {
        public Vector2 Position;
        [ContentSerializer(Optional = true, FlattenContent = true, CollectionItemName = "Part")]
        public WorkshopTilePart[] TileParts;
    }
}
