/*
 * Lists the kinds of workshop as an enum whose values count up from zero in the order written, so
 * Stonecutter is 0 and Prospector is 29.
 */
namespace GameLibrary
{
    public enum WorkshopID
    {
        Stonecutter,
        Woodcutter,
        Forge,
        Gemcutter,
        Loom,
        Furnace,
        Kiln,
        Distillery,
        Butcher,
        Stonemason,
        Stonecarver,
        Carpenter,
        Woodcarver,
        Blacksmith,
        Metalworker,
        MachineShop,
        Jeweler,
        Tailor,
        Leatherworker,
        Kitchen,
        Weaponsmith,
        Armorer,
        TinkerBench,
        Engineer,
        MarketStall,
        TrainingGrounds,
        CrudeWorkbench,
        Bonecarver,
        Smelter,
        Prospector,
        /// <summary>
        /// Count stays last so its value, 30, equals the number of workshops above it; any new
        /// workshop placed after Count would break that match.
        /// </summary>
        Count
    }
}
