/*
 * Wraps a ConstructionProperty bit-flag value with helpers to test, set and clear flags. A new
 * instance starts at None unless flags are passed in.
 */
using Microsoft.Xna.Framework.Content;
namespace GameLibrary
{
    using System;

    public sealed class ConstructionProperties
    {
        public ConstructionProperty Flags;

        public ConstructionProperties()
        {
            this.Flags = ConstructionProperty.None;
        }

        public ConstructionProperties(ConstructionProperty flags)
        {
            this.Flags = flags;
        }

        /// <summary>
        /// True when any bit of the given flag is set. A combined mask therefore passes if just one
        /// of its flags is present.
        /// </summary>
        public bool HasFlag(ConstructionProperty flag)
        {
            return (this.Flags & flag) != ConstructionProperty.None;
        }

        public void AddFlag(ConstructionProperty flag)
        {
            this.Flags |= flag;
        }

        public void ClearFlag(ConstructionProperty flag)
        {
            // Clears only the given bits and leaves all other bits untouched.
            this.Flags &= ~flag;
        }
    }
}
