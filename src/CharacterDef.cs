/*
 * Declares enumerations for character attributes, skills and traits. The skill values are grouped
 * into a labor range bounded by alias members.
 */
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework;

namespace GameLibrary
{
    /// <summary>
    /// Count is 5, one per attribute.
    /// </summary>
    public enum CharacterAttributeType
    {
        Fitness,
        Nimbleness,
        Curiosity,
        Focus,
        Charm,

        Count,
    }

    public enum CharacterSkillType
    {
        /// <summary>
        /// LaborStart and LaborEnd alias Mining (0) and Hauling (28), so the labor skills form the
        /// inclusive range 0..28. NaturalAttack continues at 29 and Count ends at 44. Adding a
        /// labor skill after Hauling requires moving LaborEnd to match.
        /// </summary>
        LaborStart,
        Mining = LaborStart,
        Masonry,
        Stonecarving,
        WoodCutting,
        Carpentry,        
        Woodcarving,
        Smelting,
        Blacksmithing,
        Metalworking,
        WeaponCrafting,
        ArmorCrafting,
        GemCutting,
        JewelryMaking,
        Weaving,
        Tailoring,
        Pottery,
        Leatherworking,
        Tinkering,
        Machining,
        Engineering,
        Mechanic,
        AnimalHusbandry,
        Butchery,
        Horticulture,
        Farming,
        Cooking,
        Brewing,
        Construction,
        Hauling,
        LaborEnd = Hauling,

        NaturalAttack,
        Brawling,
        Sword,
        Axe,
        Hammer,
        Dodge,
        Shield,
        Armor,
        Discipline,
        Crossbow,
        Gun,

        Medic,

        Caretaker,

        Bonecarving,

        Prospecting,

        

        Count,
    }

    

    public enum CharacterTraitType
    {
        Excitable,
        Quirkiness,
    }
}
