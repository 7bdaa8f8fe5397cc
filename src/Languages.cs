/*
 * Content records: StartingSkillDef gives one skill's Min, Max and Mean, and LanguageDef pairs
 * male and female name types with preferred and disallowed word lists that stay empty when
 * omitted.
 */
using System.Collections.Generic;

namespace GameLibrary {

	public sealed class StartingSkillDef {

		public CharacterSkillType Skill;
		public int Min;
		public int Max;
		public int Mean;

	}

	public sealed class LanguageDef {

		public PersonNameType MaleName;
		public PersonNameType FemaleName;
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(
			Optional = true)]
		public List<WordDescriptor> PreferredWords = new List<WordDescriptor>();
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(
			Optional = true)]
		public List<WordDescriptor> DisallowedWords = new List<WordDescriptor>();

	}

}
