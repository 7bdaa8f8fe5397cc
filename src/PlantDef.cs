/*
 * Describes a plant from content. It holds its tile, harvested items, a grow time range, and
 * whether it grows underground. It may also have a fruit, with its own tile and grow time range. A
 * static helper maps crop materials to plants.
 */
using Microsoft.Xna.Framework.Content;
namespace GameLibrary
{
    public sealed class PlantDef
    {
        public TileID TileID;
        [ContentSerializer(Optional = true, FlattenContent = true, CollectionItemName = "HarvestedID")]
        public ItemID[] HarvestedIDs;
        [ContentSerializer(Optional = true)]
        public ItemID FruitID = ItemID.Count;

        public float GrowTimeMin;
        public float GrowTimeMax;

        [ContentSerializer(Optional = true)]
        public bool Underground;

        [ContentSerializer(Optional = true)]
        public TileID FruitTileID;
        [ContentSerializer(Optional = true)]
        public float FruitGrowTimeMin;
        [ContentSerializer(Optional = true)]
        public float FruitGrowTimeMax;

        public bool HasFruit()
        {
            return FruitID != ItemID.Count;
        }

        /// <summary>
        /// A fruit and its wood lead to the same tree: Apple and AppleWood both give AppleTree, and
        /// Orange and OrangeWood both give OrangeTree. Unlisted materials give PlantID.Count rather
        /// than throwing.
        /// </summary>
        public static PlantID CropMaterial(Material material)
        {
            switch (material)
            {
                case Material.Oak: return PlantID.OakTree;
                case Material.Apple: return PlantID.AppleTree;
                case Material.Birch: return PlantID.BirchTree;
                case Material.Strawberry: return PlantID.Strawberry;
                case Material.AppleWood: return PlantID.AppleTree;
                case Material.Wheat: return PlantID.Wheat;
                case Material.Cotton: return PlantID.Cotton;
                case Material.Grape: return PlantID.Grape;
                case Material.Orange: return PlantID.OrangeTree;
                case Material.OrangeWood: return PlantID.OrangeTree;
                case Material.Mushroom: return PlantID.Mushroom;
                default: return PlantID.Count;
            }
        }
    }
}
