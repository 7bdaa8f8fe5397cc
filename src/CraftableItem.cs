/*
 * Content recipe for one craftable item. It holds the output quantity, the required skill level,
 * components, the skill and attributes used, and a difficulty. It may also give a conversion
 * material and a blueprint.
 */
using GameLibrary;
using Microsoft.Xna.Framework.Content;
namespace GameLibrary
{
    public sealed class CraftableItem
    {
        public ItemID ItemID;

        [ContentSerializer(Optional=true)]
        public uint Quantity = 1;
        [ContentSerializer(Optional = true)]
        public int RequiredSkillLevel = 1;
        [ContentSerializer(Optional = true, FlattenContent = true, CollectionItemName = "Component")]
        public ItemComponent[] Components;
        [ContentSerializer(Optional = true)]
        public Material ConversionMaterial = Material.Count;
        public CharacterSkillType SkillUsed;
        /// <summary>
        /// Not marked Optional, unlike most fields here, so every recipe must include an
        /// AttributeUsed list.
        /// </summary>
        [ContentSerializer(FlattenContent = true, CollectionItemName = "AttributeUsed")]
        public CharacterAttributeType[] AttributeUsed;
        [ContentSerializer(Optional = true)]
        public float Difficulty = 3.0f;
        [ContentSerializer(Optional = true)]
        public bool DisallowAutoGen;
        [ContentSerializer(Optional = true)]
        public BlueprintID BlueprintID = BlueprintID.Count;
    }
}
