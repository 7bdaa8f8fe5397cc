/*
 * Defines an item from content and provides static tables keyed by item ID, material or quality.
 * The instance side holds naming, size, value, equipment and tile data, and EffectAmount and
 * HasEffect answer queries over the Effects list. The static side is hand-kept switch tables and
 * list builders. Several of them describe the same sets twice: IsWeaponOrArmor against AllWeapons
 * and AllArmor, and ConvertsToResourcePile against ResourcePileID. Adding an item to one means
 * updating its partner.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace GameLibrary
{
    /// <summary>
    /// Represents one effect entry on an item; Amount defaults to 1.0 when its element is omitted.
    /// </summary>
    public sealed class ItemEffect
    {
        public ItemEffectType Effect;

        [ContentSerializer(Optional = true)]
        public float Amount = 1.0f;
    }

    public sealed class ItemDef
    {
        /// <summary>
        /// Prefix, Name, Suffix and the other optional strings have no initializer, so they stay
        /// null when absent from content.
        /// </summary>
        [ContentSerializer(Optional = true)]
        public string Prefix;
        [ContentSerializer(Optional = true)]
        public string Name;
        [ContentSerializer(Optional = true)]
        public string Suffix;
        [ContentSerializer(Optional = true)]
        public string ObtainDescription;
        [ContentSerializer(Optional = true)]
        public string GroupName;

        /// <summary>
        /// Evaluates to "[AN_ITEM_NAME]." for every item that omits Description. The constant can
        /// be used before its declaration because constants are resolved at compile time.
        /// </summary>
        [ContentSerializer(Optional = true)]
        public string Description = string.Format("[{0}].", AN_ITEM_NAME);

        [ContentSerializer(Optional = true)]
        public float Size = 1.0f;  // liters

        [ContentSerializer(Optional = true)]
        public float Value = 1.0f; // coins

        /// <summary>
        /// Every item carries a quality unless content sets this to false.
        /// </summary>
        [ContentSerializer(Optional = true)]
        public bool HasQuality = true;

        /// <summary>
        /// Optional with no initializer, so null when absent; EffectAmount treats null as an empty
        /// list.
        /// </summary>
        [ContentSerializer(Optional = true, FlattenContent = true, CollectionItemName = "Effect")]
        public ItemEffect[] Effects;

        [ContentSerializer(Optional = true)]
        public bool TwoHanded;

        [ContentSerializer(Optional = true)]
        public float WeaponSize = 1.0f;

        /// <summary>
        /// Items without a weapon entry fall back to WeaponDef.DefaultWeapon.
        /// </summary>
        [ContentSerializer(Optional = true)]
        public WeaponDef WeaponDef = WeaponDef.DefaultWeapon;

        [ContentSerializer(Optional = true)]
        public EquipmentType EquipSlot = EquipmentType.None;

        [ContentSerializer(Optional = true)]
        public float BaseValue = 0.0f;

        [ContentSerializer(Optional = true)]
        public float CombatRatingModifier = 0.0f;

        [ContentSerializer(Optional = true)]
        public float EquippedMovePenalty = 0.0f;

        [ContentSerializer(Optional = true)]
        public float EquippedJobPenalty = 0.0f;

        /// <summary>
        /// TileID.Count is the default for both equipped tiles when none is given.
        /// </summary>
        [ContentSerializer(Optional = true)]
        public TileID EquippedTileID = TileID.Count;

        [ContentSerializer(Optional = true)]
        public TileID EquippedDetailTileID = TileID.Count;

        /// <summary>
        /// Required and flattened, unlike HeldTileIDs, which may be omitted and then stays null.
        /// </summary>
        [ContentSerializer(FlattenContent = true, CollectionItemName = "TileID")]
        public TileDesc[] TileIDs;
        
        [ContentSerializer(Optional = true, FlattenContent = true, CollectionItemName = "HeldTileID")]
        public TileDesc[] HeldTileIDs;

        public const string ITEM_NAME = "ITEM_NAME";
        public const string AN_ITEM_NAME = "AN_ITEM_NAME";

        /// <summary>
        /// Maps a material class to its raw item. Soil maps to ItemID.RawStart, and any material
        /// not listed yields ItemID.Count.
        /// </summary>
        public static ItemID RawMaterialItem(MaterialType material)
        {
            switch (material)
            {
                case MaterialType.Stone:
                    return ItemID.RawStone;
                case MaterialType.Wood:
                    return ItemID.RawWood;
                case MaterialType.Coal:
                    return ItemID.RawCoal;
                case MaterialType.Metal:
                    return ItemID.RawOre;
                case MaterialType.Gem:
                    return ItemID.RawGem;
                case MaterialType.Cloth:
                    return ItemID.RawCloth;
                case MaterialType.Soil:
                    return ItemID.RawStart;
            }

            return ItemID.Count;
        }

        /// <summary>
        /// Returns the Amount of the first matching effect, so with two entries of the same type
        /// holding 2 and 5 the result is 2. No match, or a null Effects, returns -1, the sentinel
        /// HasEffect checks for.
        /// </summary>
        public float EffectAmount(ItemEffectType effectType)
        {
            foreach (ItemEffect effect in Effects ?? new ItemEffect[0])
            {
                if (effect.Effect == effectType)
                    return effect.Amount;
            }

            return -1;
        }


        /// <summary>
        /// Because it compares against -1, an effect whose Amount is itself -1 reads as absent.
        /// </summary>
        public bool HasEffect(ItemEffectType effectType)
        {
            return EffectAmount(effectType) != -1;
        }

        /// <summary>
        /// Gives a value multiplier by quality, from Poor at 0.9 up to Legendary at 5.0. Average
        /// and any quality not listed give 1.0.
        /// </summary>
        public static float ValueModifier(ItemQuality quality)
        {
            switch (quality)
            {
                case ItemQuality.Poor:
                    return .9f;
                case ItemQuality.Average:
                    return 1.0f;
                case ItemQuality.Fine:
                    return 1.5f;
                case ItemQuality.Superior:
                    return 2.0f;
                case ItemQuality.Masterful:
                    return 3.0f;
                case ItemQuality.Legendary:
                    return 5.0f;
            }

            return 1.0f;
        }

        /// <summary>
        /// Follows a flatter curve than ValueModifier: Legendary gives 1.8 rather than 5.0. Average
        /// has no case and falls through to the 1.0 default.
        /// </summary>
        public static float EquipmentValueModifier(ItemQuality quality)
        {
            switch (quality)
            {
                case ItemQuality.Poor:
                    return .9f;
                case ItemQuality.Fine:
                    return 1.1f;
                case ItemQuality.Superior:
                    return 1.2f;
                case ItemQuality.Masterful:
                    return 1.4f;
                case ItemQuality.Legendary:
                    return 1.8f;
            }

            return 1.0f;
        }

        /// <summary>
        /// Returns the same multiplier as ValueModifier for every quality.
        /// </summary>
        public static float EffectModifier(ItemQuality quality)
        {
            switch (quality)
            {
                case ItemQuality.Poor:
                    return .9f;
                case ItemQuality.Average:
                    return 1.0f;
                case ItemQuality.Fine:
                    return 1.5f;
                case ItemQuality.Superior:
                    return 2.0f;
                case ItemQuality.Masterful:
                    return 3.0f;
                case ItemQuality.Legendary:
                    return 5.0f;
            }

            return 1.0f;
        }

        /// <summary>
        /// Average and unlisted qualities return null rather than text, so callers must handle a
        /// null result.
        /// </summary>
        public static string CraftedText(ItemQuality quality)
        {
            switch (quality)
            {
                case ItemQuality.Poor:
                    return "poorly crafted";
                case ItemQuality.Fine:
                    return "finely crafted";
                case ItemQuality.Superior:
                    return "superiorly crafted";
                case ItemQuality.Masterful:
                    return "masterfully crafted";
                case ItemQuality.Legendary:
                    return "legendary";
            }

            return null;
        }

        /// <summary>
        /// Builds a new list of eleven IDs on each call, so callers may modify their copy.
        /// </summary>
        public static List<ItemID> AllFurniture()
        {
            List<ItemID> furnitureItems = new List<ItemID>();
            furnitureItems.Add(ItemID.FurnitureStart);
            furnitureItems.Add(ItemID.StoneDoor);
            furnitureItems.Add(ItemID.Table);
            furnitureItems.Add(ItemID.Chair);
            furnitureItems.Add(ItemID.Bed);
            furnitureItems.Add(ItemID.FancyBed);
            furnitureItems.Add(ItemID.Statue);
            furnitureItems.Add(ItemID.Torch);
            furnitureItems.Add(ItemID.Pillar);
            furnitureItems.Add(ItemID.Dresser);
            furnitureItems.Add(ItemID.Cabinet);
            return furnitureItems;
        }

        /// <summary>
        /// Accepts exactly the fifteen IDs of AllWeapons and the fourteen of AllArmor; keep this
        /// switch and those lists in step.
        /// </summary>
        public static bool IsWeaponOrArmor(ItemID itemID)
        {
            switch (itemID)
            {
                case ItemID.StoneSword:
                case ItemID.StoneHandAxe:
                case ItemID.StoneHammer:

                case ItemID.WoodenShield:

                case ItemID.WeaponStart:
                case ItemID.HandAxe:
                case ItemID.Hammer:
                case ItemID.Pistol:
                case ItemID.Claymore:
                case ItemID.BattleAxe:
                case ItemID.Warhammer:
                case ItemID.Crossbow:
                case ItemID.Blunderbuss:

                case ItemID.Shield:
                case ItemID.TowerShield:

                case ItemID.EquipmentStart:
                case ItemID.Breastplate:
                case ItemID.Pauldron:
                case ItemID.Greave:
                case ItemID.Gauntlet:
                case ItemID.Boot:

                case ItemID.LeatherHelm:
                case ItemID.LeatherCuirass:
                case ItemID.LeatherBracer:
                case ItemID.LeatherGreave:
                case ItemID.LeatherGlove:
                case ItemID.LeatherBoot:

                case ItemID.SkullHelmet:
                case ItemID.BoneShirt:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Builds a fresh list on each call, holding the same fifteen IDs as the weapon cases of
        /// IsWeaponOrArmor.
        /// </summary>
        public static List<ItemID> AllWeapons()
        {
            List<ItemID> itemIDs = new List<ItemID>();
            itemIDs.Add(ItemID.StoneSword);
            itemIDs.Add(ItemID.StoneHandAxe);
            itemIDs.Add(ItemID.StoneHammer);
            itemIDs.Add(ItemID.WoodenShield);
            itemIDs.Add(ItemID.WeaponStart);
            itemIDs.Add(ItemID.HandAxe);
            itemIDs.Add(ItemID.Hammer);
            itemIDs.Add(ItemID.Pistol);
            itemIDs.Add(ItemID.Claymore);
            itemIDs.Add(ItemID.BattleAxe);
            itemIDs.Add(ItemID.Warhammer);
            itemIDs.Add(ItemID.Crossbow);
            itemIDs.Add(ItemID.Blunderbuss);
            itemIDs.Add(ItemID.Shield);
            itemIDs.Add(ItemID.TowerShield);
            return itemIDs;
        }

        /// <summary>
        /// Builds a fresh list on each call, holding the same fourteen IDs as the armor cases of
        /// IsWeaponOrArmor.
        /// </summary>
        public static List<ItemID> AllArmor()
        {
            List<ItemID> itemIDs = new List<ItemID>();
            itemIDs.Add(ItemID.EquipmentStart);
            itemIDs.Add(ItemID.Breastplate);
            itemIDs.Add(ItemID.Pauldron);
            itemIDs.Add(ItemID.Greave);
            itemIDs.Add(ItemID.Gauntlet);
            itemIDs.Add(ItemID.Boot);
            itemIDs.Add(ItemID.LeatherHelm);
            itemIDs.Add(ItemID.LeatherCuirass);
            itemIDs.Add(ItemID.LeatherBracer);
            itemIDs.Add(ItemID.LeatherGreave);
            itemIDs.Add(ItemID.LeatherGlove);
            itemIDs.Add(ItemID.LeatherBoot);
            itemIDs.Add(ItemID.SkullHelmet);
            itemIDs.Add(ItemID.BoneShirt);
            return itemIDs;
        }

        /// <summary>
        /// Matches the AllArmor set minus EquipmentStart, thirteen IDs in all.
        /// </summary>
        public static bool IsWornEquipment(ItemID itemID)
        {
            switch (itemID)
            {
                case ItemID.LeatherHelm:
                case ItemID.LeatherCuirass:
                case ItemID.LeatherBracer:
                case ItemID.LeatherGreave:
                case ItemID.LeatherGlove:
                case ItemID.LeatherBoot:
                case ItemID.Breastplate:
                case ItemID.Pauldron:
                case ItemID.Greave:
                case ItemID.Gauntlet:
                case ItemID.Boot:
                case ItemID.SkullHelmet:
                case ItemID.BoneShirt:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// True for exactly the five IDs that ResourcePileID maps to a pile item.
        /// </summary>
        public static bool ConvertsToResourcePile(ItemID itemID)
        {
            if (itemID == ItemID.RawStart || itemID == ItemID.RawStone || itemID == ItemID.MusketRound
                || itemID == ItemID.CrossbowBolt || itemID == ItemID.Straw)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// RawStart and RawStone share ResourcePile, while MusketRound, CrossbowBolt and Straw each
        /// have their own pile item. Anything else yields ItemID.Count.
        /// </summary>
        public static ItemID ResourcePileID(ItemID itemID)
        {
            switch (itemID)
            {
                case ItemID.RawStart:
                case ItemID.RawStone:
                    return ItemID.ResourcePile;
                case ItemID.MusketRound:
                    return ItemID.MusketRoundPile;
                case ItemID.CrossbowBolt:
                    return ItemID.CrossbowBoltPile;
                case ItemID.Straw:
                    return ItemID.StrawPile;
            }

            return ItemID.Count;
        }
    }
}
