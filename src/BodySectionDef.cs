/*
 * Content description of one section of a creature body. It holds the section's part type,
 * material, size, hit weighting, equipment slot and tile graphics. Through ConnectedSections it
 * also lists nested section definitions that it connects to.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;

namespace GameLibrary
{
    public sealed class BodySectionDef
    {
        public string Name;
        [ContentSerializer(Optional = true)]
        public bool Connection;
        public BodyPartType BodyPart;
        public Material Material;
        public float Size;
        public float ToHitWeight;
        [ContentSerializer(Optional = true)]
        public bool Symmetrical;
        [ContentSerializer(Optional = true)]
        public bool Hand;
        [ContentSerializer(Optional = true)]
        public int TemplateMaterialIndex = -1;
        [ContentSerializer(Optional = true)]
        public bool Limb = true;
        [ContentSerializer(Optional = true)]
        public BodySectionTilesDef Tile;
        [ContentSerializer(Optional = true)]
        public EquipmentType EquipType = EquipmentType.None;
        /// <summary>
        /// Has no initializer, so it stays null when content has no ConnectsTo entries. Each entry
        /// is a full nested section definition.
        /// </summary>
        [ContentSerializer(Optional = true, FlattenContent = true, CollectionItemName = "ConnectsTo")]
        public System.Collections.Generic.List<BodySectionDef> ConnectedSections;
    }
}
