/*
 * Describes which items a storage accepts and whether stored items must be the same, and maps
 * container item IDs to storage IDs. The allowed set lives in an ItemGroup that the serializer
 * ignores. A private list property converts that group to and from AllowedItem elements. The
 * constructor first removes every item except Any and Any2H, and items loaded from content are
 * then added to the group.
 */
using System.Collections.Generic;

using Microsoft.Xna.Framework.Content;

namespace GameLibrary
{
    public sealed class StorageDef
    {
        [ContentSerializerIgnore]
        public ItemGroup AllowedItems;

        [ContentSerializer(Optional = true)]
        public bool RequireSame;

        [ContentSerializer(FlattenContent = true, CollectionItemName = "AllowedItem")]
        private List<ItemID> AllowedItemsList
        {
            // Walks every ItemID and keeps those the group allows. Any and Any2H are skipped, so
            // they are never written out.
            get { 
                List<ItemID> retList = new List<ItemID>();
                foreach (ItemID item in System.Enum.GetValues(typeof(ItemID)))
                {
                    if (item != ItemID.Any && item != ItemID.Any2H && AllowedItems.IsItemAllowed(item))
                    {
                        retList.Add(item);
                    }
                }
                return retList;
               }
            // Only adds items, so anything already allowed stays allowed. The result depends on
            // the constructor having removed items from the group first.
            set
            {
                foreach (ItemID item in value)
                {
                    AllowedItems.AddItem(item);
                }
            }
        }


        public StorageDef()
        {
            AllowedItems = new ItemGroup();

            // Removes every concrete item from a new group and leaves Any and Any2H in whatever
            // state a new ItemGroup gives them.
            foreach (ItemID item in System.Enum.GetValues(typeof(ItemID)))
            {
                if (item != ItemID.Any && item != ItemID.Any2H)
                {
                    AllowedItems.RemoveItem(item);
                }
            }
        }

        /// <summary>
        /// Items without a case here give StorageID.Count.
        /// </summary>
        public static StorageID StorageContainerID(ItemID itemID)
        {
            switch (itemID)
            {
                case ItemID.ResourcePile: return StorageID.ResourcePile;
                case ItemID.Crate: return StorageID.Crate;
                case ItemID.Barrel: return StorageID.Barrel;
                case ItemID.Bag: return StorageID.Bag;
                case ItemID.MusketRoundPile: return StorageID.MusketRoundPile;
                case ItemID.CrossbowBoltPile: return StorageID.CrossbowBoltPile;
                case ItemID.AmmoPouch: return StorageID.AmmoPouch;
                case ItemID.Quiver: return StorageID.Quiver;
                case ItemID.StrawPile: return StorageID.StrawPile;
                case ItemID.Wheelbarrow: return StorageID.Wheelbarrow;
                default: return StorageID.Count;
            }
        }
    }
}
