/*
 * Bit flags: each member is a distinct power of two that can be combined with |, and None is 0.
 */
using System;

namespace GameLibrary
{
    [Flags]
    public enum ConstructionProperty
    {
        None = 0x0,
        BlocksMovement = 0x01,
        BlocksLOS = 0x02,
        BlocksVerticalLOS = 0x04,
    }
}
