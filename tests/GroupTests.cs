/*
 * Checks SkillGroup and ItemGroup as bit sets packed into 32-bit words. Covers their add, remove
 * and clear operations and SkillGroup's binary round trip. Covers building them from word arrays
 * that are short or one word too long. Also checks ItemGroup's all and any comparisons, that a new
 * StorageDef allows no item, and that the labor and combat skill lists do not overlap.
 */
using System;
using System.IO;
using System.Linq;
using GameLibrary;
using Xunit;

namespace GameLibrary.Tests
{
    /// <summary>Skill groups, item groups and skill lists.</summary>
    public class GroupTests
    {
        /// <summary>
        /// One bit per ID, 32 per uint, rounded up: a Count of 33, for example, would need 2 words.
        /// </summary>
        static readonly int SkillWords = (int)Math.Ceiling((int)CharacterSkillType.Count / 32f);
        static readonly int ItemWords = (int)Math.Ceiling((int)ItemID.Count / 32f);

        [Fact]
        public void SkillGroupAllowsRemovesClearsAndRoundTrips()
        {
            var group = new SkillGroup();
            // A new SkillGroup allows Prospecting before anything is removed, whereas a new
            // ItemGroup below allows only what has been added to it.
            Assert.True(group.IsSkillAllowed(CharacterSkillType.Prospecting));

            group.RemoveSkill(CharacterSkillType.Prospecting);
            Assert.False(group.IsSkillAllowed(CharacterSkillType.Prospecting));
            Assert.True(group.IsSkillAllowed(CharacterSkillType.Mining));

            var stream = new MemoryStream();
            group.Serialize(new BinaryWriter(stream));
            stream.Position = 0;
            var read = SkillGroup.Construct(new BinaryReader(stream));
            Assert.Equal(group.AllowedSkills, read.AllowedSkills);

            read.ClearAll();
            Assert.False(read.IsSkillAllowed(CharacterSkillType.Mining));
            read.AddSkill(CharacterSkillType.Gun);
            Assert.True(read.IsSkillAllowed(CharacterSkillType.Gun));
            Assert.False(read.IsSkillAllowed(CharacterSkillType.Crossbow));
        }

        [Fact]
        public void SkillGroupFromWordsKeepsShortInputAndDropsOversizedInput()
        {
            // Shifting 1u by the skill's enum value sets that skill's bit in the first word, which
            // only works while Masonry's value is below 32.
            var shortGroup = new SkillGroup(new uint[] { 1u << (int)CharacterSkillType.Masonry });
            Assert.True(shortGroup.IsSkillAllowed(CharacterSkillType.Masonry));
            Assert.False(shortGroup.IsSkillAllowed(CharacterSkillType.Prospecting));
            // A one-word input is expected to be widened to the full word count rather than kept
            // at length one.
            Assert.Equal(SkillWords, shortGroup.AllowedSkills.Length);

            var oversized = new SkillGroup(Enumerable.Repeat(0xffffffffu, SkillWords + 1).ToArray());
            // An array one word too long is expected to be rejected as a whole, leaving every bit
            // clear rather than being cut down to size.
            Assert.All(oversized.AllowedSkills, word => Assert.Equal(0u, word));
        }

        [Fact]
        public void ItemGroupAddsRemovesAndComparesGroups()
        {
            var group = new ItemGroup();
            group.AddItem(ItemID.RawStone);
            group.AddItem(ItemID.MailCowl);
            Assert.True(group.IsItemAllowed(ItemID.MailCowl));
            Assert.False(group.IsItemAllowed(ItemID.RawWood));

            var wanted = new ItemGroup();
            wanted.AddItem(ItemID.MailCowl);
            // AreAllAllowed asks whether every item in the argument is allowed here; AreAnyAllowed
            // asks whether at least one is.
            Assert.True(group.AreAllAllowed(wanted));
            Assert.True(group.AreAnyAllowed(wanted));

            wanted.AddItem(ItemID.RawWood);
            Assert.False(group.AreAllAllowed(wanted));
            Assert.True(group.AreAnyAllowed(wanted));

            group.RemoveItem(ItemID.MailCowl);
            Assert.False(group.IsItemAllowed(ItemID.MailCowl));
            Assert.True(group.IsItemAllowed(ItemID.RawStone));
            Assert.False(group.AreAnyAllowed(wanted));
            // An empty group counts as all allowed, since it asks for nothing.
            Assert.True(group.AreAllAllowed(new ItemGroup()));
        }

        [Fact]
        public void ItemGroupFromWordsKeepsShortInputAndDropsOversizedInput()
        {
            var words = new ItemGroup();
            words.AddItem(ItemID.Axle);
            // The first two words of a group holding Axle are enough to carry its bit, so Axle's
            // value must be below 64.
            var fromWords = new ItemGroup(new[] { words.AllowedItems[0], words.AllowedItems[1] });
            Assert.True(fromWords.IsItemAllowed(ItemID.Axle));
            Assert.Equal(ItemWords, fromWords.AllowedItems.Length);

            var oversized = new ItemGroup(Enumerable.Repeat(0xffffffffu, ItemWords + 1).ToArray());
            Assert.All(oversized.AllowedItems, word => Assert.Equal(0u, word));
        }

        [Fact]
        public void NewStorageAllowsNothing()
        {
            var storage = new StorageDef();

            for (var id = ItemID.RawStart; id < ItemID.Count; id++)
            {
                Assert.False(storage.AllowedItems.IsItemAllowed(id));
            }
        }

        [Fact]
        public void LaborAndCombatSkillListsSplitTheSkills()
        {
            var labor = SkillDef.AllLaborSkills();
            var combat = SkillDef.AllCombatSkills();

            for (var skill = CharacterSkillType.LaborStart; skill <= CharacterSkillType.LaborEnd; skill++)
            {
                Assert.Contains(skill, labor);
            }
            Assert.Contains(CharacterSkillType.Prospecting, labor);
            Assert.Equal(new[] { CharacterSkillType.NaturalAttack, CharacterSkillType.Brawling, CharacterSkillType.Sword, CharacterSkillType.Axe, CharacterSkillType.Hammer, CharacterSkillType.Crossbow, CharacterSkillType.Gun, CharacterSkillType.Shield, CharacterSkillType.Dodge, CharacterSkillType.Armor }, combat);
            Assert.Empty(labor.Intersect(combat));
            Assert.Equal(labor.Count, labor.Distinct().Count());
        }
    }
}
