/*
 * Describes one part of a workshop tile: a default tile, optional per-material tile overrides, an
 * orientation, a material index, a fixed color and an offset.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;

namespace GameLibrary
{
    public sealed class WorkshopTilePart
    {
        [ContentSerializer(Optional = true, FlattenContent = true, CollectionItemName = "TileIDByMaterial")]
        public Dictionary<Material, TileID> TileIDByMaterial = new Dictionary<Material, TileID>();
        public TileID TileID;
        
        [ContentSerializer(Optional = true)]
        public CameraOrientation Orientation = CameraOrientation.Count;
        [ContentSerializer(Optional = true)]
        public int MaterialIndex = -1;
        [ContentSerializer(Optional = true)]
        public Vector4 FixedMaterialColor = TileDef.NoTintVector;
        

        [ContentSerializer(Optional = true)]
        public Vector2 Offset = new Vector2(0.0f, 0.0f);

        /// <summary>
        /// A material-specific tile wins when one is present; otherwise the default TileID is
        /// returned. An empty map therefore always yields the default tile.
        /// </summary>
        public TileID GetTileID(Material material)
        {
            TileID tileID;
            if (TileIDByMaterial.TryGetValue(material, out tileID))
                return tileID;
            return TileID;
        }
    }
}
