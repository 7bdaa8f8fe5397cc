/*
 * Content record for generating one mineral: its material and a minimum and maximum size.
 */
using Microsoft.Xna.Framework.Content;
namespace GameLibrary
{
   
    public sealed class MineralGenDef
    {
        public Material TerrainIndex;
        public short MinSize;
        public short MaxSize;
    }
}
