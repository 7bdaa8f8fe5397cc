/*
 * Checks the static item rules in WeaponDef, ItemDef, AmmoDef and StorageDef. These cover
 * classification by ID, raw material and furniture lists, resource piles, ammo types and their
 * containers, and quality multipliers and wording. They also cover first-match effect lookup on
 * items and constructions, component offsets and construction flag operations. Several checks
 * sweep every ItemID so that related rules stay consistent with each other.
 */
using System;
using System.Linq;
using GameLibrary;
using Xunit;

namespace GameLibrary.Tests
{
    /// <summary>Item classification, quality, value and effects.</summary>
    public class ItemRulesTests
    {
        /// <summary>
        /// Distinct keeps each underlying value once, so an ID value shared by several enum names
        /// is checked only once.
        /// </summary>
        static readonly ItemID[] AllItems = Enum.GetValues<ItemID>().Distinct().ToArray();

        [Fact]
        public void ItemsAreClassified()
        {
            Assert.True(WeaponDef.IsItemWeapon(ItemID.Crossbow));
            Assert.True(WeaponDef.IsItemWeapon(ItemID.BrokenBottle));
            // Any2H passes the two-handed check but not the weapon check, so a two-handed result
            // does not imply a weapon.
            Assert.False(WeaponDef.IsItemWeapon(ItemID.Any2H));
            Assert.True(WeaponDef.IsItem2HWeapon(ItemID.Crossbow));
            Assert.True(WeaponDef.IsItem2HWeapon(ItemID.Any2H));
            Assert.False(WeaponDef.IsItem2HWeapon(ItemID.Sword));
            Assert.True(WeaponDef.IsItemShield(ItemID.TowerShield));
            Assert.False(WeaponDef.IsItemShield(ItemID.WoodenShield));
            Assert.True(WeaponDef.IsItemArmor(ItemID.FlintKnappingApron));
            // MailCowl fails IsItemArmor yet passes IsItemWornArmor, so worn armor is not a subset
            // of armor.
            Assert.False(WeaponDef.IsItemArmor(ItemID.MailCowl));
            Assert.True(WeaponDef.IsItemWornArmor(ItemID.MailCowl));
            Assert.False(WeaponDef.IsItemWornArmor(ItemID.Boot));

            Assert.Equal(ItemID.RawOre, ItemDef.RawMaterialItem(MaterialType.Metal));
            Assert.Equal(ItemID.RawSoil, ItemDef.RawMaterialItem(MaterialType.Soil));
            Assert.Equal(ItemID.Count, ItemDef.RawMaterialItem(MaterialType.Bone));
            Assert.Contains(ItemID.WoodDoor, ItemDef.AllFurniture());
            Assert.DoesNotContain(ItemID.Crate, ItemDef.AllFurniture());

            Assert.Equal(AmmoType.Bolt, AmmoDef.ItemIDToAmmoType(ItemID.CrossbowBolt));
            // Bolt is a different ID from CrossbowBolt. It maps to no ammo type, and its container
            // list is null rather than empty.
            Assert.Equal(AmmoType.Count, AmmoDef.ItemIDToAmmoType(ItemID.Bolt));
            Assert.Equal(new[] { ItemID.AmmoPouch }, AmmoDef.ContainersByAmmoID(ItemID.MusketRound));
            Assert.Equal(new[] { ItemID.Quiver }, AmmoDef.ContainersByAmmoID(ItemID.CrossbowBolt));
            Assert.Null(AmmoDef.ContainersByAmmoID(ItemID.Bolt));

            Assert.Equal(StorageID.Wheelbarrow, StorageDef.StorageContainerID(ItemID.Wheelbarrow));
            Assert.Equal(StorageID.Count, StorageDef.StorageContainerID(ItemID.Chair));
        }

        [Fact]
        public void WeaponOrArmorCoversExactlyAllWeaponsAndAllArmor()
        {
            var armor = ItemDef.AllArmor();
            var listed = ItemDef.AllWeapons().Concat(armor).ToHashSet();

            Assert.All(AllItems, id => Assert.Equal(listed.Contains(id), ItemDef.IsWeaponOrArmor(id)));
            // For every ID, IsWornEquipment must match membership in AllArmor, except that
            // EquipmentStart is never worn equipment.
            Assert.All(AllItems, id => Assert.Equal(armor.Contains(id) && id != ItemID.EquipmentStart, ItemDef.IsWornEquipment(id)));
        }

        [Fact]
        public void ResourcePilesAndAmmoContainersAgree()
        {
            Assert.Equal(ItemID.ResourcePile, ItemDef.ResourcePileID(ItemID.RawStone));
            Assert.Equal(ItemID.StrawPile, ItemDef.ResourcePileID(ItemID.Straw));
            // ConvertsToResourcePile and ResourcePileID must agree for every ID: an item converts
            // exactly when its pile ID is not Count.
            Assert.All(AllItems, id => Assert.Equal(ItemDef.ConvertsToResourcePile(id), ItemDef.ResourcePileID(id) != ItemID.Count));

            var containers = AllItems.Select(AmmoDef.ContainersByAmmoID).Where(list => list != null).SelectMany(list => list);
            // Flattening every ammo's container list and sorting it must give the same sequence as
            // the sorted IDs that IsAmmoContainer accepts. A container shared by two ammo types
            // would therefore appear twice and fail the check.
            Assert.Equal(containers.OrderBy(id => id), AllItems.Where(AmmoDef.IsAmmoContainer).OrderBy(id => id));
        }

        [Fact]
        public void QualityScalesValueAndEffects()
        {
            // Fine multiplies value by 1.5 (10 becomes 15), Poor by 0.9, and Any leaves it at 1.
            Assert.Equal(15f, 10f * ItemDef.ValueModifier(ItemQuality.Fine));
            Assert.Equal(0.9f, ItemDef.ValueModifier(ItemQuality.Poor));
            Assert.Equal(1f, ItemDef.ValueModifier(ItemQuality.Any));
            Assert.Equal(1.8f, ItemDef.EquipmentValueModifier(ItemQuality.Legendary));
            Assert.Equal(1f, ItemDef.EquipmentValueModifier(ItemQuality.Average));
            Assert.Equal(0.8f, 0.4f * ItemDef.EffectModifier(ItemQuality.Superior));
            Assert.Equal(1f, ItemDef.EffectModifier(ItemQuality.Any));
            Assert.Equal("finely crafted", ItemDef.CraftedText(ItemQuality.Fine));
            Assert.Equal("legendary", ItemDef.CraftedText(ItemQuality.Legendary));
            Assert.Null(ItemDef.CraftedText(ItemQuality.Average));
        }

        [Fact]
        public void EffectAmountFindsTheFirstEffectAndMinusOneReadsAbsent()
        {
            var effects = new[]
            {
                new ItemEffect { Effect = ItemEffectType.Food, Amount = 0.4f },
                new ItemEffect { Effect = ItemEffectType.Food, Amount = 2f },
                new ItemEffect { Effect = ItemEffectType.Sit, Amount = -1f },
            };
            var item = new ItemDef { Effects = effects };
            var construction = new ConstructionDef { Effects = effects };

            // The first matching effect wins, giving 0.4 rather than the later 2.
            Assert.Equal(0.4f, item.EffectAmount(ItemEffectType.Food));
            Assert.True(item.HasEffect(ItemEffectType.Food));
            Assert.Equal(-1f, item.EffectAmount(ItemEffectType.Drink));
            // An amount of -1 reads as absent, so Sit is listed yet HasEffect is false;
            // ConstructionDef below keeps the same rule.
            Assert.False(item.HasEffect(ItemEffectType.Sit));
            Assert.Equal(0.4f, construction.EffectAmount(ItemEffectType.Food));
            Assert.True(construction.HasEffect(ItemEffectType.Food));
            Assert.False(construction.HasEffect(ItemEffectType.Sit));
            Assert.False(construction.HasEffect(ItemEffectType.Drink));
            Assert.Equal(-1f, new ItemDef().EffectAmount(ItemEffectType.Food));
            Assert.False(new ConstructionDef().HasEffect(ItemEffectType.Food));
        }

        [Fact]
        public void ConstructionComponentsFurnitureAndFlags()
        {
            var construction = new ConstructionDef
            {
                Components = new[] { new ItemComponent { Quantity = 2 }, new ItemComponent { Quantity = 3 }, new ItemComponent() }
            };
            Assert.Equal(0, construction.ComponentIndex(0));
            // ComponentIndex sums the quantities of the components before the given one. Index 2
            // starts after 2 + 3 = 5, index 0 starts at 0, and an index past the last component
            // gives -1.
            Assert.Equal(5, construction.ComponentIndex(2));
            Assert.Equal(-1, construction.ComponentIndex(3));

            Assert.Contains(ConstructionID.AlarmBell, ConstructionDef.AllFurniture());
            Assert.DoesNotContain(ConstructionID.WoodDoor, ConstructionDef.AllFurniture());

            var properties = new ConstructionProperties();
            Assert.False(properties.HasFlag(ConstructionProperty.BlocksMovement));
            properties.AddFlag(ConstructionProperty.BlocksMovement);
            properties.AddFlag(ConstructionProperty.BlocksLOS);
            // HasFlag with two flags is true when either is set. BlocksVerticalLOS was never added
            // and has bits separate from BlocksMovement and BlocksLOS, yet the call passes because
            // BlocksLOS is set.
            Assert.True(properties.HasFlag(ConstructionProperty.BlocksLOS | ConstructionProperty.BlocksVerticalLOS));
            properties.ClearFlag(ConstructionProperty.BlocksLOS);
            Assert.False(properties.HasFlag(ConstructionProperty.BlocksLOS));
            Assert.True(properties.HasFlag(ConstructionProperty.BlocksMovement));
        }
    }
}
