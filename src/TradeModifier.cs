using Microsoft.Xna.Framework.Content;

namespace GameLibrary
{
    /// <summary>
    /// Scales the trade value of the goods it names. Ids left out of content keep Count, as in
    /// TradeGood, and Modifier keeps 1.
    /// </summary>
    public sealed class TradeModifier
    {
        [ContentSerializer(Optional = true)]
        public ItemID ItemID = ItemID.Count;

        [ContentSerializer(Optional = true)]
        public Material Material = Material.Count;

        [ContentSerializer(Optional = true)]
        public float Modifier = 1.0f;
    }
}
