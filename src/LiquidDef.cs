/*
 * Defines a liquid's flow and display properties from content, with a helper that maps a material
 * to a liquid type.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace GameLibrary
{
    public sealed class LiquidDef
    {
        public float Viscosity;
        public float Compression;
        public byte StaticAlpha;
        public string Description;
        public TileID TileID;

        /// <summary>
        /// Only Lava maps to Lava; every other material, liquid or not, yields Water.
        /// </summary>
        public static LiquidType LiquidTypeFromMaterial(Material material)
        {
            switch (material)
            {
                case Material.Water:
                    return LiquidType.Water;
                case Material.Lava:
                    return LiquidType.Lava;
            }

            return LiquidType.Water;
        }
    }
}
