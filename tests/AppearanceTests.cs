/*
 * Feeds fixed rolls to the weighted picks of race visuals, skin and hair colours, and body-section
 * tiles. Checks that empty or zero-weight lists give -1, null or TileDef.NoTintVector. Checks that
 * TileDesc and WorkshopTilePart use a per-material tile over their default tile, and how
 * MaterialProperty scales its colour and chooses its name.
 */
using System;
using System.Collections.Generic;
using GameLibrary;
using Microsoft.Xna.Framework;
using Xunit;

namespace GameLibrary.Tests
{
    /// <summary>Weighted picks, tiles and material colours.</summary>
    public class AppearanceTests
    {
        /// <summary>A Random whose roll is fixed, so a weighted pick lands where the test says.</summary>
        sealed class FixedRoll : Random
        {
            /// <summary>
            /// Only NextDouble is overridden, so the expected picks hold as long as the weighted
            /// methods take their roll from it; every other Random method keeps its base behaviour.
            /// </summary>
            readonly double roll;
            public FixedRoll(double roll) { this.roll = roll; }
            public override double NextDouble() { return roll; }
        }

        static readonly Vector4 Red = new Vector4(255, 0, 0, 255);
        static readonly Vector4 Blue = new Vector4(0, 0, 255, 255);

        /// <summary>
        /// Builds a two-entry list, Red then Blue, with the given weights, so each test chooses
        /// where the split between the two colours falls.
        /// </summary>
        static List<WeightedColor> Colors(float first, float second)
        {
            return new List<WeightedColor> { new WeightedColor { Color = Red, Weight = first }, new WeightedColor { Color = Blue, Weight = second } };
        }

        [Fact]
        public void WeightedPicksFollowTheWeights()
        {
            var race = new RaceDef { RaceVisuals = new[] { new RaceVisual { Weight = 1 }, new RaceVisual { Weight = 3 } } };
            // Weights 1 and 3 give the first visual a quarter of the range. A roll of 0.2 scaled
            // by the total of 4 is 0.8, below the first weight of 1, so the pick is index 0. A
            // roll of 0.3 scales to 1.2, past it, so the pick is index 1.
            Assert.Equal(0, race.RandomRaceVisualIndex(new FixedRoll(0.2)));
            Assert.Equal(1, race.RandomRaceVisualIndex(new FixedRoll(0.3)));

            var visual = new RaceVisual { SkinColors = Colors(1, 3), HairColors = Colors(3, 1) };
            Assert.Equal(Red, visual.RandomSkinColor(new FixedRoll(0.2)));
            Assert.Equal(Blue, visual.RandomSkinColor(new FixedRoll(0.3)));
            // Hair weights are reversed (3 then 1), so the split moves to 0.75, and rolls 0.7 and
            // 0.8 fall on either side of it.
            Assert.Equal(Red, visual.RandomHairColor(new FixedRoll(0.7)));
            Assert.Equal(Blue, visual.RandomHairColor(new FixedRoll(0.8)));
            // A visual whose skin colours were never set is expected to give the no-tint vector
            // rather than fail.
            Assert.Equal(TileDef.NoTintVector, new RaceVisual().RandomSkinColor(new FixedRoll(0.5)));

            var first = new BodySectionTileDetails { Weight = 1, Colors = Colors(1, 3) };
            var second = new BodySectionTileDetails { Weight = 3 };
            // TileDetails is filled with a collection initializer, which calls Add on the existing
            // value, so the property must already hold a list when the object is created.
            var tiles = new BodySectionTileDef { TileDetails = { first, second } };
            Assert.Same(first, tiles.RandomTileDetails(new FixedRoll(0.2)));
            Assert.Same(second, tiles.RandomTileDetails(new FixedRoll(0.3)));
            Assert.Equal(Blue, first.RandomColor(new FixedRoll(0.3)));
        }

        [Fact]
        public void EmptyOrZeroWeightPicksGiveNothing()
        {
            var rand = new Random(1);
            Assert.Equal(-1, new RaceDef { RaceVisuals = new RaceVisual[0] }.RandomRaceVisualIndex(rand));
            Assert.Equal(-1, new RaceDef { RaceVisuals = new[] { new RaceVisual { Weight = 0 } } }.RandomRaceVisualIndex(rand));
            Assert.Equal(TileDef.NoTintVector, new RaceVisual { HairColors = new List<WeightedColor>() }.RandomHairColor(rand));
            Assert.Equal(TileDef.NoTintVector, new RaceVisual { SkinColors = Colors(0, 0) }.RandomSkinColor(rand));
            Assert.Null(new BodySectionTileDef().RandomTileDetails(rand));
            Assert.Null(new BodySectionTileDef { TileDetails = { new BodySectionTileDetails { Weight = 0 } } }.RandomTileDetails(rand));
            Assert.Equal(TileDef.NoTintVector, new BodySectionTileDetails().RandomColor(rand));
            Assert.Equal(TileDef.NoTintVector, new BodySectionTileDetails { Colors = Colors(0, 0) }.RandomColor(rand));
        }

        [Fact]
        public void TilesFollowTheMaterialOrFallBack()
        {
            var desc = new TileDesc { TileID = TileID.SolidSelectionFloor };
            desc.TileIDByMaterial[Material.Oak] = TileID.Count;
            Assert.Equal(TileID.Count, desc.GetTileID(Material.Oak));
            Assert.Equal(TileID.SolidSelectionFloor, desc.GetTileID(Material.Birch));

            var part = new WorkshopTilePart { TileID = TileID.SolidSelectionFloor };
            part.TileIDByMaterial[Material.Iron] = TileID.Count;
            Assert.Equal(TileID.Count, part.GetTileID(Material.Iron));
            Assert.Equal(TileID.SolidSelectionFloor, part.GetTileID(Material.Tin));
        }

        [Fact]
        public void MaterialColourAndGroupName()
        {
            var material = new MaterialProperty { Name = "olive stone", Color = new Vector4(255, 100, 51, 200) };
            // Red, green and blue are halved with the fraction dropped (127.5 becomes 127 and 25.5
            // becomes 25), while alpha stays at 200 in the resulting Color.
            Assert.Equal(new Color(127, 50, 25, 200), material.ConvertColor(0.5f));
            Assert.Equal("olive stone", material.GroupNameOrName());
            material.GroupName = "stone";
            Assert.Equal("stone", material.GroupNameOrName());
        }
    }
}
