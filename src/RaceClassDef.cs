/*
 * Defines a race class from content: its race, names, attributes, starting skills and equipment,
 * template materials, trade goods and modifiers, and a base combat value.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace GameLibrary
{
    public sealed class RaceClassDef
    {
        public RaceID Race;

        public string Name; // ex: Bainor
        [ContentSerializer(Optional = true)]
        public string PrefixName; // ex: Dwarf

        /// <summary>
        /// Attributes and StartingItems are required. Skills and TemplateMaterials are optional
        /// with no initializer, so they are null when omitted.
        /// </summary>
        [ContentSerializer(FlattenContent = true, CollectionItemName = "Attribute")]
        public List<AttributeDef> Attributes;

        [ContentSerializer(Optional = true, FlattenContent = true, CollectionItemName = "Skill")]
        public List<StartingSkillDef> Skills;

        [ContentSerializer(FlattenContent = true, CollectionItemName = "Equipment")]
        public List<StartingItemDef> StartingItems;

        [ContentSerializer(Optional = true, FlattenContent = true, CollectionItemName = "TemplateMaterial")]
        public Material[] TemplateMaterials;

        /// <summary>
        /// Without FlattenContent, these arrays sit inside their own wrapper element, with each
        /// entry written as a TradeGood element.
        /// </summary>
        [ContentSerializer(Optional = true, CollectionItemName = "TradeGood")]
        public TradeGood[] TradeGoods;

        [ContentSerializer(Optional = true, CollectionItemName = "TradeGood")]
        public TradeModifier[] TradeModifiers;

        [ContentSerializer(Optional = true)]
        public float BaseCombatValue = 1.0f;
    }
}
