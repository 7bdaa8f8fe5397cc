/*
 * Describes a sprite tile: its source rectangle, an optional sprite flip effect and draw offset,
 * and shared no-tint color values.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using System;

namespace GameLibrary
{
    public sealed class TileDef
    {
        public Rectangle SourceRectangle;
        [ContentSerializer(Optional = true)]
        public SpriteEffects SpriteEffect = SpriteEffects.None;
        
        [ContentSerializer(Optional = true)]
        public Vector2 Offset = new Vector2(0.0f, 0.0f);

        /// <summary>
        /// All four channels at 255 give opaque white, which leaves sprites untinted. Other
        /// definitions use this as their default color.
        /// </summary>
        public static Vector4 NoTintVector = new Vector4(Byte.MaxValue, Byte.MaxValue, Byte.MaxValue, Byte.MaxValue);
        /// <summary>
        /// Built from NoTintVector, so it must stay declared after it, because static fields
        /// initialize in textual order.
        /// </summary>
        public static Color NoTintColor = new Color((int)NoTintVector.X, (int)NoTintVector.Y, (int)NoTintVector.Z, (int)NoTintVector.W);
    }
}
