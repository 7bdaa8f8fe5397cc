/*
 * Describes one trade entry: an item, race or material with a gender and quality, an optional
 * fixed value, and Min and Max bounds.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace GameLibrary
{
    public sealed class TradeGood
    {
        [ContentSerializer(Optional = true)]
        public GenderType Gender;

        /// <summary>
        /// RaceID, ItemID and Material default to their Count member when omitted.
        /// </summary>
        [ContentSerializer(Optional = true)]
        public RaceID RaceID = RaceID.Count;

        [ContentSerializer(Optional = true)]
        public ItemID ItemID = ItemID.Count;

        [ContentSerializer(Optional = true)]
        public Material Material = Material.Count;

        [ContentSerializer(Optional = true)]
        public ItemQuality Quality = ItemQuality.Average;

        [ContentSerializer(Optional = true)]
        public uint FixedValue = 0;

        /// <summary>
        /// Min and Max have no Optional flag, so content must supply both despite the 0
        /// initializers.
        /// </summary>
        public int Min = 0;
        public int Max = 0;
    }
}
