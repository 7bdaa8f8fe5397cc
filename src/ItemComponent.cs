/*
 * One recipe component: an item, a quantity that defaults to one, and a list of allowed materials
 * that stays empty when content lists none.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework.Content;

namespace GameLibrary
{
    public sealed class ItemComponent
    {
        public ItemID ID;
        [ContentSerializer(Optional = true)]
        public uint Quantity = 1;
        [ContentSerializer(Optional = true, FlattenContent = true, CollectionItemName = "AllowedMaterial")]
        public List<Material> AllowedMaterials = new List<Material>();

        public ItemComponent()
        {
        }
    }
}
