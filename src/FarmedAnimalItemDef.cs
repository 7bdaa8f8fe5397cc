/*
 * Content record for an item produced by a farmed animal. It holds the item, its material, a
 * quantity, a minimum and maximum regrow rate, and an optional list of genders.
 */
using Microsoft.Xna.Framework.Content;

namespace GameLibrary
{
    public sealed class FarmedAnimalItemDef
    {
        public ItemID ID;
        public Material Material;
        public int Quantity;
        public float RegrowRateMin, RegrowRateMax;
        [ContentSerializer(Optional = true, FlattenContent = true, CollectionItemName = "Gender")]
        public GenderType[] Genders;

        public FarmedAnimalItemDef()
        {

        }
    }
}
