/*
 * Maps blueprint identifiers to lower-case display names, and holds a difficulty value loaded from
 * content.
 */
using Microsoft.Xna.Framework.Content;
namespace GameLibrary
{
    public sealed class BlueprintDef
    {
        /// <summary>
        /// Names need not match the identifier: Floodgate gives "mechanical wall" and CrossbowBolt
        /// gives "bolt". Any identifier without a case, including Count, gives an empty string. A
        /// new BlueprintID needs a case here or it shows no name.
        /// </summary>
        public static string BluePrintName(BlueprintID id)
        {
            switch (id)
            {
                case BlueprintID.Rod: return "rod";
                case BlueprintID.Gear: return "gear";
                case BlueprintID.Spring: return "spring";
                case BlueprintID.Plate: return "plate";
                case BlueprintID.Axle: return "axle";
                case BlueprintID.MechanismBase: return "mechanism base";
                case BlueprintID.Gearbox: return "gear box";
                case BlueprintID.Lever: return "lever";
                case BlueprintID.PressurePlate: return "pressure plate";
                case BlueprintID.Floodgate: return "mechanical wall";
                case BlueprintID.Hatch: return "hatch";
                case BlueprintID.Pump: return "pump";
                case BlueprintID.TrapBase: return "trap base";
                case BlueprintID.SpikeTrap: return "spike trap";
                case BlueprintID.BladeTrap: return "blade trap";
                case BlueprintID.Handcrank: return "hand crank";
                case BlueprintID.WindmillBlade: return "windmill blade";
                case BlueprintID.Windmill: return "windmill";
                case BlueprintID.Cylinder: return "cylinder";
                case BlueprintID.SteamEngine: return "steam engine";
                case BlueprintID.Crossbow: return "crossbow";
                case BlueprintID.CrossbowBolt: return "bolt";
                case BlueprintID.Quiver: return "quiver";
                case BlueprintID.Pistol: return "flintlock pistol";
                case BlueprintID.MusketRound: return "musket round";
                case BlueprintID.AmmoPouch: return "ammo pouch";
                case BlueprintID.Blunderbuss: return "blunderbuss";
                default: return "";
            }
        }

        /// <summary>
        /// Not marked Optional, so the content serializer requires it in every blueprint entry.
        /// </summary>
        public float Difficulty;
    }
}
