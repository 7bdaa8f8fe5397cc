/*
 * Two trap kinds, which TrapDef.MechanismIDToTrapID maps mechanisms onto.
 */
namespace GameLibrary
{
    public enum TrapID
    {
        SpikeTrap,
        BladeTrap
    }
}
