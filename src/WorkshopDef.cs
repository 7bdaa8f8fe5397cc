/*
 * Describes a workshop from content. It holds a name, description, tile layout, bounds, and
 * positions for crafting, components and stock. It also lists the items it can craft and the
 * construction it comes from, with a capacity that defaults to 20 and a value that defaults to 1.
 * A static method maps construction IDs to workshop IDs.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;

namespace GameLibrary
{
    public sealed class WorkshopDef
    {
        public string Name;
        public string Description;
        [ContentSerializer(FlattenContent=true, CollectionItemName="Tile")]
        public WorkshopTile[] Tiles;
        public Rectangle Bounds;
        public Vector2 CraftPosition;
        public Vector2 ComponentsPosition;
        public Vector2 StockPosition;

        [ContentSerializer(FlattenContent = true, CollectionItemName = "CraftableItem")]
        public CraftableItem[] CraftableItems;

        public ConstructionID ConstructionID;

        [ContentSerializer(Optional = true)]
        public int MaxCapacity = 20;
        [ContentSerializer(Optional = true)]
        public float Value = 1.0f;

        /// <summary>
        /// Maps each of 30 constructions to the workshop of the same name. Any other construction
        /// gives WorkshopID.Count, so a new workshop needs a case here in addition to its entries
        /// in both enums.
        /// </summary>
        public static WorkshopID ConstructionToWorkshopID(ConstructionID constructionID)
        {
            switch (constructionID)
            {
                case ConstructionID.Stonecutter: return WorkshopID.Stonecutter;
                case ConstructionID.Woodcutter: return WorkshopID.Woodcutter;
                case ConstructionID.Forge: return WorkshopID.Forge;
                case ConstructionID.Gemcutter: return WorkshopID.Gemcutter;
                case ConstructionID.Loom: return WorkshopID.Loom;
                case ConstructionID.Furnace: return WorkshopID.Furnace;
                case ConstructionID.Kiln: return WorkshopID.Kiln;
                case ConstructionID.Distillery: return WorkshopID.Distillery;
                case ConstructionID.Butcher: return WorkshopID.Butcher;
                case ConstructionID.Stonemason: return WorkshopID.Stonemason;
                case ConstructionID.Stonecarver: return WorkshopID.Stonecarver;
                case ConstructionID.Carpenter: return WorkshopID.Carpenter;
                case ConstructionID.Woodcarver: return WorkshopID.Woodcarver;
                case ConstructionID.Blacksmith: return WorkshopID.Blacksmith;
                case ConstructionID.Metalworker: return WorkshopID.Metalworker;
                case ConstructionID.MachineShop: return WorkshopID.MachineShop;
                case ConstructionID.Jeweler: return WorkshopID.Jeweler;
                case ConstructionID.Tailor: return WorkshopID.Tailor;
                case ConstructionID.Leatherworker: return WorkshopID.Leatherworker;
                case ConstructionID.Kitchen: return WorkshopID.Kitchen;
                case ConstructionID.Weaponsmith: return WorkshopID.Weaponsmith;
                case ConstructionID.Armorer: return WorkshopID.Armorer;
                case ConstructionID.TinkerBench: return WorkshopID.TinkerBench;
                case ConstructionID.Engineer: return WorkshopID.Engineer;
                case ConstructionID.MarketStall: return WorkshopID.MarketStall;
                case ConstructionID.TrainingGrounds: return WorkshopID.TrainingGrounds;
                case ConstructionID.CrudeWorkbench: return WorkshopID.CrudeWorkbench;
                case ConstructionID.Bonecarver: return WorkshopID.Bonecarver;
                case ConstructionID.Smelter: return WorkshopID.Smelter;
                case ConstructionID.Prospector: return WorkshopID.Prospector;
                default: return WorkshopID.Count;
            }
        }
    }
}
