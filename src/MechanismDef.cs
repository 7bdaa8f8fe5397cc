/*
 * Defines a mechanism from content: its placement requirements, power, toggle behavior, the
 * construction it comes from and the cells it connects through. A static table maps construction
 * IDs to mechanism IDs.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace GameLibrary
{
    public sealed class MechanismDef
    {
        /// <summary>
        /// Omitted elements keep these initializers: a floor is required, air is not, power is 0
        /// and the switch does not toggle.
        /// </summary>
        [ContentSerializer(Optional = true)]
        public bool RequiresFloor = true;

        [ContentSerializer(Optional = true)]
        public float Power = 0.0f;

        [ContentSerializer(Optional = true)]
        public bool ToggleSwitch = false;

        [ContentSerializer(Optional = true)]
        public bool RequiresAir = false;

        public ConstructionID ConstructionID;

        /// <summary>
        /// Required because it has no Optional flag, so content must list the connection cells.
        /// </summary>
        public Vector3[] ConnectionCells;

        /// <summary>
        /// Maps thirteen constructions. Axle, Lever, FloodGate, SpikeTrap and Handcrank return the
        /// LinkageStart, SwitchStart, DeviceStart, TrapStart and PowerSourceStart members. Any
        /// other construction yields MechanismID.Count.
        /// </summary>
        public static MechanismID ConstructionToMechanismID(ConstructionID constructionID)
        {
            switch (constructionID)
            {
                case ConstructionID.Axle:
                    return MechanismID.LinkageStart;
                case ConstructionID.VerticalAxle:
                    return MechanismID.VerticalAxle;
                case ConstructionID.GearBox:
                    return MechanismID.GearBox;
                case ConstructionID.Lever:
                    return MechanismID.SwitchStart;
                case ConstructionID.PressurePlate:
                    return MechanismID.PressurePlate;
                case ConstructionID.FloodGate:
                    return MechanismID.DeviceStart;
                case ConstructionID.Hatch:
                    return MechanismID.Hatch;
                case ConstructionID.Pump:
                    return MechanismID.Pump;
                case ConstructionID.SpikeTrap:
                    return MechanismID.TrapStart;
                case ConstructionID.BladeTrap:
                    return MechanismID.BladeTrap;
                case ConstructionID.Handcrank:
                    return MechanismID.PowerSourceStart;
                case ConstructionID.WindMill:
                    return MechanismID.WindMill;
                case ConstructionID.SteamEngine:
                    return MechanismID.SteamEngine;
            }

            return MechanismID.Count;
        }
    }
}
