/*
 * Defines a creature body from content: its blood material and root body section, plus an optional
 * tile, corpse angles, extra equipment slots and farmed products. Each optional field keeps its
 * initializer when its element is omitted.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace GameLibrary
{
    public sealed class BodyDef
    {
        public Material BloodType;

        public BodySectionDef MainBody;

        [ContentSerializer(Optional = true)]
        public TileID BaseTile = TileID.Count;

        /// <summary>
        /// Field initializers run per instance, so each BodyDef gets its own list. When omitted it
        /// holds two angles, 90 and -90.
        /// </summary>
        [ContentSerializer(Optional = true)]
        public List<float> CorpseAngles = new List<float> { 90.0f, -90.0f };

        [ContentSerializer(Optional = true, FlattenContent = true, CollectionItemName = "AdditionalEquipmentSlot")]
        public List<EquipmentType> AdditionalEquipmentSlots = new List<EquipmentType>();

        [ContentSerializer(Optional = true, FlattenContent = true, CollectionItemName = "FarmedItem")]
        public List<FarmedAnimalItemDef> FarmedItems = new List<FarmedAnimalItemDef>();
    }
}
