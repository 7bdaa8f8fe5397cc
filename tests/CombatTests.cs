/*
 * Checks AttackDef's physical and ranged tests, its damage wording with a generic fallback, and
 * DefendDef's list of defended types. Also checks the built-in default, ground and lava weapons,
 * and that the default weapon survives a write and a read at save version 48.
 */
using System.IO;
using GameLibrary;
using Microsoft.Xna.Framework;
using Xunit;

namespace GameLibrary.Tests
{
    /// <summary>Combat rules and wording.</summary>
    public class CombatTests
    {
        /// <summary>
        /// The cases cover both ends of the physical range, Swing and Projectile, plus two attack
        /// kinds outside it.
        /// </summary>
        [Theory]
        [InlineData(AttackType.Swing, true)]
        [InlineData(AttackType.Projectile, true)]
        [InlineData(AttackType.Temperature, false)]
        [InlineData(AttackType.Mental, false)]
        public void PhysicalAttacksRunFromSwingToProjectile(AttackType type, bool physical)
        {
            Assert.Equal(physical, new AttackDef { AttackType = type }.IsPhysicalAttack());
        }

        [Fact]
        public void RangedAttacksReachPastTwo()
        {
            Assert.True(new AttackDef { AttackRange = new Vector2(0, 25) }.IsRangedAttack());
            // A default AttackDef is expected not to be ranged, while one with a maximum range of
            // 25 is.
            Assert.False(new AttackDef().IsRangedAttack());
        }

        [Fact]
        public void DamageIsWordedByTypeWithAFallback()
        {
            Assert.Equal("cutting", AttackDef.DamageString(DamageType.Slash));
            // Poison has no word of its own in either list, so both calls fall back to the generic
            // "damaging" and "destroying".
            Assert.Equal("damaging", AttackDef.DamageString(DamageType.Poison));
            Assert.Equal("freezing", AttackDef.DestroyString(DamageType.Cold));
            Assert.Equal("destroying", AttackDef.DestroyString(DamageType.Poison));
        }

        [Fact]
        public void DefendsOnlyAgainstListedTypes()
        {
            var defend = new DefendDef { DefendTypes = new[] { AttackType.Thrust } };
            Assert.True(defend.DefendsAgainst(AttackType.Thrust));
            Assert.False(defend.DefendsAgainst(AttackType.Swing));
            Assert.False(new DefendDef { DefendTypes = new AttackType[0] }.DefendsAgainst(AttackType.Thrust));
        }

        [Fact]
        public void DefaultWeaponIsABluntBrawlingSwingThatSaves()
        {
            var weapon = WeaponDef.DefaultWeapon;
            Assert.Equal(CharacterSkillType.Brawling, weapon.Skill);
            var attack = Assert.Single(weapon.AttackMoves);
            Assert.True(attack.IsPhysicalAttack());
            Assert.False(attack.IsRangedAttack());
            Assert.Equal(new[] { DamageType.Blunt }, attack.DamageTypes);
            // A new ItemDef's WeaponDef is expected to be the same shared DefaultWeapon instance,
            // not an equal copy.
            Assert.Same(weapon, new ItemDef().WeaponDef);

            var stream = new MemoryStream();
            weapon.Serialize(new BinaryWriter(stream));
            stream.Position = 0;
            // The reader gets 48 as the save version. The Verb coming back intact shows that the
            // reader consumed the fields in the order Serialize wrote them.
            Assert.Equal("swings", new WeaponDef(new BinaryReader(stream), 48).AttackMoves[0].Verb);
        }

        [Fact]
        public void GroundHitsBluntAndLavaBurns()
        {
            var ground = NaturalWeaponDef.GroundWeapon.WeaponDef.AttackMoves[0];
            Assert.Equal(Material.StoneStart, NaturalWeaponDef.GroundWeapon.Material);
            Assert.True(ground.IsPhysicalAttack());
            Assert.Equal(new[] { DamageType.Blunt }, ground.DamageTypes);

            var lava = NaturalWeaponDef.LavaWeapon.WeaponDef.AttackMoves[0];
            Assert.Equal(Material.Lava, NaturalWeaponDef.LavaWeapon.Material);
            Assert.False(lava.IsPhysicalAttack());
            Assert.Equal("heating", AttackDef.DamageString(lava.DamageTypes[0]));
        }
    }
}
