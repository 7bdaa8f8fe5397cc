/*
 * Checks conversions between ID enums: constructions to mechanisms and workshops, mechanisms to
 * traps, and materials to liquids and crop plants. Also checks blueprint names and the fallback
 * each conversion gives for an ID it does not map. Sweeps over whole ID ranges keep the enums in
 * step.
 */
using System;
using GameLibrary;
using Xunit;

namespace GameLibrary.Tests
{
    /// <summary>ID mappings and names.</summary>
    public class MappingTests
    {
        [Fact]
        public void IdsMapAcrossEnums()
        {
            Assert.Equal(MechanismID.FloodGate, MechanismDef.ConstructionToMechanismID(ConstructionID.FloodGate));
            Assert.Equal(MechanismID.Count, MechanismDef.ConstructionToMechanismID(ConstructionID.Tree));
            Assert.Equal(TrapID.BladeTrap, TrapDef.MechanismIDToTrapID(MechanismID.BladeTrap));
            // An unmapped mechanism falls back to SpikeTrap, the first trap, because TrapID has no
            // Count value to return.
            Assert.Equal(TrapID.SpikeTrap, TrapDef.MechanismIDToTrapID(MechanismID.Lever));
            Assert.Equal(WorkshopID.Prospector, WorkshopDef.ConstructionToWorkshopID(ConstructionID.Prospector));
            Assert.Equal(WorkshopID.Count, WorkshopDef.ConstructionToWorkshopID(ConstructionID.Crate));
            Assert.Equal(LiquidType.Lava, LiquidDef.LiquidTypeFromMaterial(Material.Lava));
            // Likewise, a material that is no liquid is expected to read as Water.
            Assert.Equal(LiquidType.Water, LiquidDef.LiquidTypeFromMaterial(Material.Granite));
            Assert.Equal("mechanical wall", BlueprintDef.BluePrintName(BlueprintID.Floodgate));
            // BlueprintID.Count gives an empty name, and the sweep below relies on this to require
            // a name for every real blueprint.
            Assert.Equal("", BlueprintDef.BluePrintName(BlueprintID.Count));
        }

        [Theory]
        [InlineData(Material.Birch, PlantID.BirchTree)]
        [InlineData(Material.Wheat, PlantID.Wheat)]
        [InlineData(Material.OrangeWood, PlantID.OrangeTree)]
        [InlineData(Material.AppleWood, PlantID.AppleTree)]
        [InlineData(Material.Granite, PlantID.Count)]
        public void CropMaterialNamesThePlant(Material material, PlantID plant)
        {
            Assert.Equal(plant, PlantDef.CropMaterial(material));
        }

        [Fact]
        public void OnlyAPlantWithAFruitIdHasFruit()
        {
            Assert.False(new PlantDef().HasFruit());
            Assert.True(new PlantDef { FruitID = ItemID.Fruit }.HasFruit());
        }

        [Fact]
        public void EveryMechanismConstructionKeepsItsPlaceInMechanismID()
        {
            for (var id = ConstructionID.MechanismStart; id <= ConstructionID.MechanismEnd; id++)
            {
                // Each mechanism construction's offset from MechanismStart must equal the numeric
                // MechanismID, so both enums must list mechanisms in the same order.
                Assert.Equal(id - ConstructionID.MechanismStart, (int)MechanismDef.ConstructionToMechanismID(id));
            }
        }

        [Fact]
        public void EveryWorkshopIsBuiltByTheConstructionOfItsName()
        {
            foreach (var workshop in Enum.GetValues<WorkshopID>())
            {
                if (workshop != WorkshopID.Count)
                {
                    // Each WorkshopID name is parsed as a ConstructionID, so every workshop needs
                    // a construction of the same name, or Enum.Parse throws.
                    Assert.Equal(workshop, WorkshopDef.ConstructionToWorkshopID(Enum.Parse<ConstructionID>(workshop.ToString())));
                }
            }
        }

        [Fact]
        public void EveryBlueprintHasAName()
        {
            for (var id = (BlueprintID)0; id < BlueprintID.Count; id++)
            {
                Assert.NotEqual("", BlueprintDef.BluePrintName(id));
            }
        }
    }
}
