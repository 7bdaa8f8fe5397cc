/*
 * Loads each asset through a ContentManager and checks the loaded definitions against the built
 * XML. Fields the XML omits should keep their defaults. Derived lookups should work on the loaded
 * data: effect amounts, per-type material damage slots, item permissions, per-material tiles and
 * construction flags.
 */
using GameLibrary;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Xunit;

namespace GameLibrary.Tests
{
    /// <summary>
    /// Definitions built from the XML under tests/Content by MonoGame's content builder and
    /// read back with ContentManager, as the game loads them.
    /// </summary>
    public class ContentTests
    {
        /// <summary>
        /// Creating a new manager per call means each load reads the built asset from the Content
        /// root, rather than getting an object cached by another test.
        /// </summary>
        static T Load<T>(string asset)
        {
            return new ContentManager(new GameServiceContainer(), "Content").Load<T>(asset);
        }

        [Fact]
        public void ItemsLoadWithTheirFlattenedListsAndDefaults()
        {
            var item = Assert.Single(Load<ItemDef[]>("Items"));

            Assert.Equal("cheese", item.Name);
            Assert.Equal(0.3f, item.EffectAmount(ItemEffectType.Food));
            Assert.Equal(1f, item.EffectAmount(ItemEffectType.Rots));
            Assert.False(item.HasEffect(ItemEffectType.Drink));
            // ConvertAll takes just the TileID of each entry; the second entry is Count, the value
            // that marks no tile.
            Assert.Equal(new[] { TileID.SolidSelectionFloor, TileID.Count }, System.Array.ConvertAll(item.TileIDs, tile => tile.TileID));
            Assert.Equal((0, 2), (item.TileIDs[0].MaterialIndex, item.TileIDs[1].MaterialIndex));

            // Checks the values expected when the XML leaves these fields out: size and value 1,
            // quality on, no equip slot, and Count for no equipped tile.
            Assert.Equal((1f, 1f, true, EquipmentType.None, TileID.Count), (item.Size, item.Value, item.HasQuality, item.EquipSlot, item.EquippedTileID));
            Assert.Equal("[AN_ITEM_NAME].", item.Description);
            Assert.Equal(CharacterSkillType.Brawling, item.WeaponDef.Skill);
        }

        [Fact]
        public void MaterialDamageElementsFillTheirDamageTypeAndLeaveTheOthers()
        {
            var material = Load<MaterialProperty>("Materials");

            Assert.Equal(("copper", MaterialType.Metal, 8.9f), (material.Name, material.Type, material.Density));
            var pierce = material.DamageProperties[(int)DamageType.Pierce];
            // Only Blocks differs from the untouched types checked below, so a damage element sets
            // just the fields it names and leaves the rest at their defaults.
            Assert.Equal((0f, 5f, float.MaxValue, 1f), (pierce.PercentTransfered, pierce.Blocks, pierce.Break, pierce.PercentReceived));
            var cold = material.DamageProperties[(int)DamageType.Cold];
            // Cold's set fields are PercentTransfered 0.5 and PercentReceived 2, while Blocks
            // keeps its default.
            Assert.Equal((0.5f, float.MaxValue, 2f), (cold.PercentTransfered, cold.Blocks, cold.PercentReceived));
            foreach (var type in new[] { DamageType.Slash, DamageType.Blunt, DamageType.Heat, DamageType.Poison })
            {
                var untouched = material.DamageProperties[(int)type];
                Assert.Equal((0f, float.MaxValue, float.MaxValue, 1f), (untouched.PercentTransfered, untouched.Blocks, untouched.Break, untouched.PercentReceived));
            }
            Assert.Equal(TileDef.NoTintVector, material.Color);
            Assert.Equal((1f, float.MaxValue), (material.SlashModifier, material.Sustains));
        }

        [Fact]
        public void StorageAllowsExactlyItsListedItems()
        {
            var storage = Load<StorageDef>("Storage");

            for (var id = ItemID.RawStart; id < ItemID.Count; id++)
            {
                // Every item from RawStart up to Count is checked, so the stored list must allow
                // MusketRound and MailCowl and nothing else.
                Assert.Equal(id == ItemID.MusketRound || id == ItemID.MailCowl, storage.AllowedItems.IsItemAllowed(id));
            }
            Assert.False(storage.RequireSame);
        }

        [Fact]
        public void ConstructionLoadsItsDictionaryFlagsAndComponents()
        {
            var construction = Load<ConstructionDef>("Constructions");

            var tile = Assert.Single(construction.TileIDs);
            Assert.Equal(TileID.Count, tile.GetTileID(Material.Oak));
            Assert.Equal(TileID.SolidSelectionFloor, tile.GetTileID(Material.Birch));
            // Flags are compared as one combined value, so exactly these two bits must be set.
            Assert.Equal(ConstructionProperty.BlocksMovement | ConstructionProperty.BlocksLOS, construction.Properties.Flags);
            Assert.False(construction.Properties.HasFlag(ConstructionProperty.BlocksVerticalLOS));
            Assert.Equal(new[] { Material.Granite, Material.Marble }, construction.Components[0].AllowedMaterials);
            Assert.Equal((2u, 1u), (construction.Components[0].Quantity, construction.Components[1].Quantity));
            // The second component names no materials, and it must load as an empty array, not
            // null.
            Assert.Empty(construction.Components[1].AllowedMaterials);
            Assert.Equal((true, 1f, BlueprintID.Count), (construction.RequiresFloor, construction.Value, construction.BlueprintID));
        }
    }
}
