/*
 * Holds weighted tile choices for a body section and picks one at random, in proportion to each
 * entry's weight.
 */
using System;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;

namespace GameLibrary
{
    public sealed class BodySectionTileDef
    {
        [ContentSerializer(FlattenContent=true, CollectionItemName="TileDetails")]
        public System.Collections.Generic.List<BodySectionTileDetails> TileDetails = new System.Collections.Generic.List<BodySectionTileDetails>();

        public BodySectionTileDef() { }
        
        /// <summary>
        /// Roulette selection: sums the weights, scales a random fraction by the total, then walks
        /// the list until the running sum exceeds the scaled value. For example, weights 1 and 3
        /// give a total of 4. A roll of 0.5 gives 2.0, which passes the first running sum of 1 and
        /// first falls below 4, so the second tile is returned.
        /// </summary>
        public BodySectionTileDetails RandomTileDetails(Random rand)
        {
            float totalWeight = 0.0f;
            foreach (var tile in this.TileDetails)
            {
                totalWeight += tile.Weight;
            }

            float randWeight = (float)rand.NextDouble() * totalWeight;
            float currentWeight = 0.0f;
            foreach (var tile in this.TileDetails)
            {
                currentWeight += tile.Weight;
                if(randWeight < currentWeight)
                {
                    return tile;
                }
            }

            // Reached when the list is empty or all weights are zero. In that case the scaled
            // value and the total are both 0, and 0 < 0 is false, so the caller gets null.
            return null;
        }
    }
}
