/*
 * Mechanism kinds fall into five groups, each bounded by Start and End aliases sharing its first
 * and last values: linkages 0 to 2, switches 3 to 4, devices 5 to 7, traps 8 to 9 and power
 * sources 10 to 12; Count is 13.
 */
namespace GameLibrary
{
    public enum MechanismID
    {
        LinkageStart,
        Axle = LinkageStart,
        VerticalAxle,
        GearBox,
        LinkageEnd = GearBox,

        SwitchStart,
        Lever = SwitchStart,
        PressurePlate,
        SwitchEnd = PressurePlate,

        DeviceStart,
        FloodGate = DeviceStart,
        Hatch,
        Pump,
        DeviceEnd = Pump,

        TrapStart,
        SpikeTrap = TrapStart,
        BladeTrap,
        TrapEnd = BladeTrap,

        PowerSourceStart,
        Handcrank = PowerSourceStart,
        WindMill,
        SteamEngine,
        PowerSourceEnd = SteamEngine,

        Count
    }
}
