/*
 * Describes one tile option for a body section: its tile, a selection weight, flags for using skin
 * or hair color, and weighted tint colors. RandomColor picks from those colors with the same
 * roulette scheme used for choosing tiles.
 */
using System;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;

namespace GameLibrary
{
    public sealed class BodySectionTileDetails
    {
        public TileID TileID;
        [ContentSerializer(Optional = true)]
        public float Weight = 1.0f;
        [ContentSerializer(Optional = true)]
        public bool UseSkinColor = true;
        [ContentSerializer(Optional = true)]
        public bool UseHairColor = false;
        [ContentSerializer(Optional = true, FlattenContent = true, CollectionItemName = "Color")]
        public System.Collections.Generic.List<WeightedColor> Colors = new System.Collections.Generic.List<WeightedColor>();

        public BodySectionTileDetails() { }

        /// <summary>
        /// The first color whose running weight sum exceeds a random fraction of the total weight
        /// wins. For example, weights 2 and 2 with a roll of 0.75 give 3.0, which selects the
        /// second color.
        /// </summary>
        public Vector4 RandomColor(Random rand)
        {
            float totalWeight = 0.0f;
            foreach (var wColor in this.Colors)
            {
                totalWeight += wColor.Weight;
            }

            float randWeight = (float)rand.NextDouble() * totalWeight;
            float currentWeight = 0.0f;
            foreach (var wColor in this.Colors)
            {
                currentWeight += wColor.Weight;
                if(randWeight < currentWeight)
                {
                    return wColor.Color;
                }
            }

            // With no colors, or with all weights zero, the result falls back to TileDef's no-tint
            // vector, where every channel is 255.
            return GameLibrary.TileDef.NoTintVector;
        }
    }
}
