/*
 * Holds a skill's name and title, plus a flag for adding the race to the title. Static helpers
 * build fixed lists of the labor and combat skill types.
 */
using System.Collections.Generic;

using Microsoft.Xna.Framework.Content;

namespace GameLibrary
{
    public sealed class SkillDef
    {
        public string Name;
        [ContentSerializer(Optional = true)]
        public bool AddRaceToTitle;
        public string Title;

        /// <summary>
        /// Builds a new list on every call, so callers may change the result freely. The list holds
        /// 33 entries, starting with LaborStart itself, and each entry is listed by hand rather
        /// than taken from an enum range. A skill added to CharacterSkillType appears here only if
        /// it is also added to this list.
        /// </summary>
        public static List<CharacterSkillType> AllLaborSkills()
        {
            List<CharacterSkillType> retVal = new List<CharacterSkillType>();

            retVal.Add(CharacterSkillType.LaborStart);
            retVal.Add(CharacterSkillType.Masonry);
            retVal.Add(CharacterSkillType.Stonecarving);
            retVal.Add(CharacterSkillType.WoodCutting);
            retVal.Add(CharacterSkillType.Carpentry);
            retVal.Add(CharacterSkillType.Woodcarving);
            retVal.Add(CharacterSkillType.Smelting);
            retVal.Add(CharacterSkillType.Blacksmithing);
            retVal.Add(CharacterSkillType.Metalworking);
            retVal.Add(CharacterSkillType.WeaponCrafting);
            retVal.Add(CharacterSkillType.ArmorCrafting);
            retVal.Add(CharacterSkillType.GemCutting);
            retVal.Add(CharacterSkillType.JewelryMaking);
            retVal.Add(CharacterSkillType.Weaving);
            retVal.Add(CharacterSkillType.Tailoring);
            retVal.Add(CharacterSkillType.Pottery);
            retVal.Add(CharacterSkillType.Leatherworking);
            retVal.Add(CharacterSkillType.Bonecarving);
            retVal.Add(CharacterSkillType.Prospecting);
            retVal.Add(CharacterSkillType.Tinkering);
            retVal.Add(CharacterSkillType.Machining);
            retVal.Add(CharacterSkillType.Engineering);
            retVal.Add(CharacterSkillType.Mechanic);
            retVal.Add(CharacterSkillType.AnimalHusbandry);
            retVal.Add(CharacterSkillType.Butchery);
            retVal.Add(CharacterSkillType.Horticulture);
            retVal.Add(CharacterSkillType.Farming);
            retVal.Add(CharacterSkillType.Cooking);
            retVal.Add(CharacterSkillType.Brewing);
            retVal.Add(CharacterSkillType.Medic);
            retVal.Add(CharacterSkillType.Caretaker);
            retVal.Add(CharacterSkillType.Construction);
            retVal.Add(CharacterSkillType.Hauling);
            
            return retVal;
        }

        /// <summary>
        /// Also builds a fresh list on every call, this time of ten combat skills listed
        /// explicitly. It begins with NaturalAttack and has no separate start value, unlike the
        /// labor list.
        /// </summary>
        public static List<CharacterSkillType> AllCombatSkills()
        {
            List<CharacterSkillType> retVal = new List<CharacterSkillType>();

            retVal.Add(CharacterSkillType.NaturalAttack);
            retVal.Add(CharacterSkillType.Brawling);
            retVal.Add(CharacterSkillType.Sword);
            retVal.Add(CharacterSkillType.Axe);
            retVal.Add(CharacterSkillType.Hammer);
            retVal.Add(CharacterSkillType.Crossbow);
            retVal.Add(CharacterSkillType.Gun);
            retVal.Add(CharacterSkillType.Shield);
            retVal.Add(CharacterSkillType.Dodge);
            retVal.Add(CharacterSkillType.Armor);

            return retVal;
        }

    }
}
