/*
 * Stores a set of skills as a bitmap of 32-bit words, one bit per CharacterSkillType, using the
 * same word and bit mapping as ItemGroup, and saves it as a word count followed by the words.
 */
using System;
using System.IO;

namespace GameLibrary {
	public sealed class SkillGroup {

		uint[] allowedSkills;
		public uint[] AllowedSkills {
			get { return allowedSkills; }
		}

		/// <summary>
		/// Allows all skills.
		/// </summary>
		public SkillGroup() {
			// Sets every bit in each word, including the bits past CharacterSkillType.Count in the
			// last word.
			allowedSkills = new uint[(int)Math.Ceiling((float)CharacterSkillType.Count / 32f)];
			for (uint i = 0; i < allowedSkills.Length; i++) {
				allowedSkills[i] = 0xffffffff;
			}
		}

		public SkillGroup(uint[] items) {
			allowedSkills = new uint[(int)Math.Ceiling((float)CharacterSkillType.Count / 32f)];
			for (uint i = 0; i < allowedSkills.Length; i++) {
				allowedSkills[i] = 0x0;
			}
			// An array longer than the bitmap is ignored, which leaves the group empty rather than
			// all-allowed.
			if (items.Length > allowedSkills.Length) {
				return;
			}
			for (uint i = 0; i < items.Length; i++) {
				allowedSkills[i] = items[i];
			}
		}

		/// <summary>
		/// Reads back what Serialize wrote. A stored count larger than the current bitmap yields an
		/// empty group, and a smaller one leaves the remaining skills disallowed.
		/// </summary>
		public static SkillGroup Construct(BinaryReader reader) {
			var length = reader.ReadInt32();
			var allowedSkills = new uint[length];
			for (int i = 0; i < length; i++) {
				allowedSkills[i] = reader.ReadUInt32();
			}
			return new SkillGroup(allowedSkills);
		}

		public void Serialize(BinaryWriter writer) {
			writer.Write(allowedSkills.Length);
			foreach (var element in allowedSkills) {
				writer.Write(element);
			}
		}

		public bool IsSkillAllowed(CharacterSkillType id) {
			uint mask = GetBitMask(id);
			return (allowedSkills[GetArray(id)] & mask) == mask;
		}

		public void AddSkill(CharacterSkillType id) {
			allowedSkills[GetArray(id)] |= GetBitMask(id);
		}

		public void RemoveSkill(CharacterSkillType id) {
			allowedSkills[GetArray(id)] &= ~GetBitMask(id);
		}

		public void ClearAll() {
			for (uint i = 0; i < allowedSkills.Length; i++) {
				allowedSkills[i] = 0x0;
			}
		}

		int GetArray(CharacterSkillType id) {
			// return id / 32
			return (int)id >> 5;
		}

		uint GetBitMask(CharacterSkillType id) {
			// return 1u << (id % 32)
			return 1u << ((int)id & 0x1f);
		}

	}

}
