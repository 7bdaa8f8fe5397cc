/*
 * Checks WeaponDef's binary save format. A full weapon written by Serialize and read back at
 * version 48 must return field for field. Hand-written streams in older layouts show which fields
 * each version adds, and which defaults or derived values fill those fields when reading an older
 * save.
 */
using System.Collections.Generic;
using System.IO;
using GameLibrary;
using Microsoft.Xna.Framework;
using Xunit;

namespace GameLibrary.Tests
{
    /// <summary>Weapons written into save games and read back, from older versions too.</summary>
    public class SaveGameTests
    {
        [Fact]
        public void WeaponRoundTripsWithAllItsMoves()
        {
            var weapon = new WeaponDef
            {
                Skill = CharacterSkillType.Crossbow,
                AttackMoves = new[] { new AttackDef { Verb = "shoots", SFXEventName = "CROSSBOW_FIRE", AttackType = AttackType.Projectile, AttackTime = 2.5f, AttackRange = new Vector2(1, 256), RequiresAmmo = true, DamageTypes = new[] { DamageType.Pierce, DamageType.Blunt } } },
                TargetedAttackMoves = new[] { new TargetedAttackDef { TargetedMaterials = new List<MaterialType> { MaterialType.Wood }, AttackDef = new AttackDef { Verb = "chops", DamageTypes = new[] { DamageType.Slash } } } },
                DefendMoves = new[] { new DefendDef { Verb = "parries", DefendTime = 0.5f, AttackDelay = 2f, DefendTypes = new[] { AttackType.Swing, AttackType.Thrust } } },
                Point = 1, PenetrationDepth = 2, Edge = 3, VelocityModifier = 4, BluntModifier = 5, ProjectileModifier = 6, KnockbackModifier = 7,
                AmmoType = ItemID.CrossbowBolt
            };
            var stream = new MemoryStream();
            weapon.Serialize(new BinaryWriter(stream));
            stream.Position = 0;

            // Version 48 is the newest layout these tests write, with sound names, defend delays
            // and targeted moves all present.
            var read = new WeaponDef(new BinaryReader(stream), 48);

            // The reader must stop exactly at the end of the stream; taking too few or too many
            // bytes would mean the read and write layouts disagree.
            Assert.Equal(stream.Length, stream.Position);
            Assert.Equal(CharacterSkillType.Crossbow, read.Skill);
            var attack = Assert.Single(read.AttackMoves);
            Assert.Equal(("shoots", "CROSSBOW_FIRE", AttackType.Projectile, 2.5f, new Vector2(1, 256), true),
                (attack.Verb, attack.SFXEventName, attack.AttackType, attack.AttackTime, attack.AttackRange, attack.RequiresAmmo));
            Assert.Equal(new[] { DamageType.Pierce, DamageType.Blunt }, attack.DamageTypes);
            var targeted = Assert.Single(read.TargetedAttackMoves);
            Assert.Equal(new[] { MaterialType.Wood }, targeted.TargetedMaterials);
            Assert.Equal("chops", targeted.AttackDef.Verb);
            Assert.Null(targeted.AttackDef.SFXEventName);
            var defend = Assert.Single(read.DefendMoves);
            Assert.Equal(("parries", 0.5f, 2f), (defend.Verb, defend.DefendTime, defend.AttackDelay));
            Assert.Equal(new[] { AttackType.Swing, AttackType.Thrust }, defend.DefendTypes);
            Assert.Equal((1f, 2f, 3f, 4f, 5f, 6f, 7f, ItemID.CrossbowBolt, WeaponStatusEffectType.None),
                (read.Point, read.PenetrationDepth, read.Edge, read.VelocityModifier, read.BluntModifier, read.ProjectileModifier, read.KnockbackModifier, read.AmmoType, read.StatusEffect));
        }

        /// <summary>
        /// Writes a weapon with one attack and one defend move in the layout of an older save
        /// version, reads it back and checks that the reader took every byte and nothing more.
        /// </summary>
        static WeaponDef ReadOldWeapon(uint version, string verb = "swings", float maxRange = 2f)
        {
            var stream = new MemoryStream();
            var writer = new BinaryWriter(stream);
            // The layout written here starts with the skill and a counted list of attacks. Each
            // attack holds a verb, a sound from version 46, the attack type and time, range and
            // ammo flag from version 5, and a counted list of damage types.
            writer.Write((int)CharacterSkillType.Sword);
            writer.Write(1);
            writer.Write(verb);
            // From version 46 the sound name is stored; an empty string is written here, which the
            // reader is expected to turn into null.
            if (version >= 46) writer.Write("");
            writer.Write((int)AttackType.Swing);
            writer.Write(2f);
            // From version 5 each attack carries a minimum range, a maximum range and an ammo
            // flag; before that, none of the three is written.
            if (version >= 5) { writer.Write(1f); writer.Write(maxRange); writer.Write(true); }
            writer.Write(1);
            writer.Write((int)DamageType.Slash);
            // From version 48 a count of targeted attacks follows the damage types; zero is
            // written, so none follow.
            if (version >= 48) writer.Write(0);
            writer.Write(1);
            writer.Write("blocks");
            writer.Write(0.5f);
            // From version 47 each defend move stores an attack delay after its defend time.
            if (version >= 47) writer.Write(3f);
            writer.Write(1);
            writer.Write((int)AttackType.Thrust);
            writer.Write(1f); writer.Write(2f); writer.Write(3f); writer.Write(4f);
            if (version >= 5) { writer.Write(5f); writer.Write(6f); writer.Write(7f); writer.Write((int)ItemID.Bolt); }
            if (version >= 14) writer.Write((int)WeaponStatusEffectType.None);
            stream.Position = 0;

            var weapon = new WeaponDef(new BinaryReader(stream), version);
            Assert.Equal(stream.Length, stream.Position);
            return weapon;
        }

        [Fact]
        public void Before5RangeAmmoAndModifiersTakeDefaults()
        {
            var weapon = ReadOldWeapon(4);

            var attack = weapon.AttackMoves[0];
            // The ranges written from version 5 on are absent here, yet the range still comes out
            // as 0 to 2. The velocity modifier, stored at every version, reads back its written 4.
            Assert.Equal(new Vector2(0, 2), attack.AttackRange);
            Assert.False(attack.RequiresAmmo);
            Assert.Equal((1f, 0f, 0f, ItemID.Count), (weapon.BluntModifier, weapon.ProjectileModifier, weapon.KnockbackModifier, weapon.AmmoType));
            Assert.Equal(4f, weapon.VelocityModifier);
        }

        [Fact]
        public void From5RangeAmmoAndModifiersAreRead()
        {
            var weapon = ReadOldWeapon(5);

            Assert.Equal(new Vector2(1, 2), weapon.AttackMoves[0].AttackRange);
            Assert.True(weapon.AttackMoves[0].RequiresAmmo);
            Assert.Equal((5f, 6f, 7f, ItemID.Bolt), (weapon.BluntModifier, weapon.ProjectileModifier, weapon.KnockbackModifier, weapon.AmmoType));
        }

        [Fact]
        public void StatusEffectIsReadFrom14Only()
        {
            // At version 13 no status field is written, and at 14 None is written, so both read
            // None. The byte check in ReadOldWeapon is what tells the two layouts apart.
            Assert.Equal(WeaponStatusEffectType.None, ReadOldWeapon(13).StatusEffect);
            Assert.Equal(WeaponStatusEffectType.None, ReadOldWeapon(14).StatusEffect);
        }

        [Theory]
        [InlineData("shoots", 25f, "PISTOL_FIRE")]
        [InlineData("shoots", 64f, "BLUNDERBUSS_FIRE")]
        [InlineData("shoots", 256f, "CROSSBOW_FIRE")]
        [InlineData("shoots", 30f, null)]
        [InlineData("throws", 25f, null)]
        public void Before46ShootsTakesItsSoundFromRange(string verb, float maxRange, string sound)
        {
            // Before version 46 no sound is stored, and the expected sound for "shoots" follows
            // the maximum range: 25 gives the pistol sound, 64 the blunderbuss and 256 the
            // crossbow. Any other range or verb gets none.
            Assert.Equal(sound, ReadOldWeapon(45, verb, maxRange).AttackMoves[0].SFXEventName);
        }

        [Fact]
        public void From46AnEmptyStoredSoundMeansNone()
        {
            Assert.Null(ReadOldWeapon(46, "shoots", 25f).AttackMoves[0].SFXEventName);
        }

        [Fact]
        public void DefendAttackDelayIsReadFrom47()
        {
            // Before version 47 the delay is not stored and is expected to read as 1.
            Assert.Equal(1f, ReadOldWeapon(46).DefendMoves[0].AttackDelay);
            Assert.Equal(3f, ReadOldWeapon(47).DefendMoves[0].AttackDelay);
        }

        [Fact]
        public void Before48TargetedMovesAreEmptyAndTheWeaponSavesAgain()
        {
            var weapon = ReadOldWeapon(47);

            Assert.Empty(weapon.TargetedAttackMoves);
            var stream = new MemoryStream();
            weapon.Serialize(new BinaryWriter(stream));
            stream.Position = 0;
            // Writing the weapon read at version 47 and reading it back at 48 must succeed, so
            // Serialize has to write the empty targeted list that the newer layout expects.
            Assert.Equal("blocks", new WeaponDef(new BinaryReader(stream), 48).DefendMoves[0].Verb);
        }
    }
}
