using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace GameLibrary
{
    /// <summary>
    /// Each value uses its own bit, so values combine with | and are tested with &amp;.
    /// </summary>
    [Flags]
    public enum BodyPartProperty
    {
        None = 0,
        Splinters = 1 << 0, // leave splinter items behind
        HasBlood = 1 << 1, // can't leave behind source blood if destroyed
        HasArtery = 1 << 2, // can cause massive bleeding when breaking skin
        Nauseates = 1 << 3 // hefty amounts of bleeding or other issues can create upset dwarves, if they see it
    }

    /// <summary>
    /// Count follows the last function and is not itself a function.
    /// </summary>
    public enum BodyFunction
    {
        None,
        Thought,
        Circulation,
        Sight,
        Breathe,
        Throat,
        InternalOrgan,
        Structure,
        Motor,
        Grip,
        Stand,
        Wing,

        Count
    }

    /// <summary>
    /// A node in a body part tree. ContainedParts nests parts inside this one, to any depth.
    /// </summary>
    public sealed class BodyPartDef
    {
        public string Name;

        public Material Material;

        [ContentSerializer(Optional = true)]
        public BodyFunction BodyFunction = BodyFunction.None;

        [ContentSerializer(Optional = true)]
        public BodyPartProperty BodyProperties = BodyPartProperty.None;

        public float Size;

        /// <summary>
        /// The initialiser means an omitted Contains list leaves an empty list rather than null.
        /// </summary>
        [ContentSerializer(Optional = true, FlattenContent = true, CollectionItemName = "Contains")]
        public List<BodyPartDef> ContainedParts = new List<BodyPartDef>();

        [ContentSerializer(Optional = true)]
        public bool Symmetrical = false;

        [ContentSerializer(Optional = true)]
        public NaturalWeaponDef NaturalWeapon;

        // do not use for very small parts, like fingers - will result in all white fingers
        [ContentSerializer(Optional = true)]
        public int TemplateMaterialIndex = -1;

        /// <summary>
        /// A relative weight used when picking which part is hit; it defaults to 1.
        /// </summary>
        [ContentSerializer(Optional = true)]
        public float ToHitWeight = 1.0f;

        /// <summary>
        /// Count is the default when the part yields no listed item.
        /// </summary>
        [ContentSerializer(Optional = true)]
        public ItemID HarvestedItem = ItemID.Count;

        [ContentSerializer(Optional = true)]
        public int HarvestedQuantity = 1;
    }
}
