/*
 * ItemGroup stores a set of item IDs as a bitmap, one bit per ItemID in an array of 32-bit words,
 * with add, remove and membership tests plus subset and overlap checks between groups. WeaponDef
 * describes a weapon's skill, moves and modifiers. It is filled from content or read from a save
 * that carries a version number, and it is written back with Serialize, whose field order the
 * reading constructor must mirror. Static helpers sort item IDs into weapon, two-handed, shield,
 * armor and worn-armor sets.
 */
using System.IO;

namespace GameLibrary {
	public sealed class ItemGroup {

		uint[] allowedItems;
		public uint[] AllowedItems {
			get { return allowedItems; }
		}

		public ItemGroup() {
			// The size rounds up so every ID below ItemID.Count has a bit: a count of 70 needs 3
			// words. A new group starts empty.
			allowedItems = new uint[(int)System.Math.Ceiling((float)ItemID.Count / 32f)];
			for (uint i = 0; i < allowedItems.Length; i++) {
				allowedItems[i] = 0;
			}
		}

		/// <summary>
		/// Copies the given words into the start of the bitmap. A shorter array leaves the
		/// remaining words zero, while an array longer than the bitmap is ignored entirely and the
		/// group stays empty.
		/// </summary>
		public ItemGroup(uint[] items) {
			allowedItems = new uint[(int)System.Math.Ceiling((float)ItemID.Count / 32f)];
			for (uint i = 0; i < allowedItems.Length; i++) {
				allowedItems[i] = 0;
			}
			if (items.Length > allowedItems.Length) {
				return;
			}
			for (int i = 0; i < items.Length; i++) {
				allowedItems[i] = items[i];
			}
		}

		/// <summary>
		/// The mask has exactly one bit, so the test is true exactly when that bit is set. The id
		/// must fall within the bitmap's capacity.
		/// </summary>
		public bool IsItemAllowed(ItemID id) {
			uint mask = GetBitMask(id);
			return (allowedItems[GetArray(id)] & mask) == mask;
		}

		/// <summary>
		/// True when every bit set in items is also set in this group, meaning items is a subset;
		/// an empty items group always passes. Groups built by these constructors always have
		/// bitmaps of the same length.
		/// </summary>
		public bool AreAllAllowed(ItemGroup items) {
			for (int i = 0; i < items.allowedItems.Length; i++) {
				if ((items.allowedItems[i] & this.allowedItems[i]) != items.allowedItems[i]) {
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// True when the two groups share at least one set bit; two empty groups give false.
		/// </summary>
		public bool AreAnyAllowed(ItemGroup items) {
			for (int i = 0; i < items.allowedItems.Length; i++) {
				if ((items.allowedItems[i] & this.allowedItems[i]) != 0) {
					return true;
				}
			}
			return false;
		}

		public void AddItem(ItemID id) {
			allowedItems[GetArray(id)] |= GetBitMask(id);
		}

		public void RemoveItem(ItemID id) {
			allowedItems[GetArray(id)] &= ~GetBitMask(id);
		}

		/// <summary>
		/// For example, ID 37 lives in word 1, since 37 &gt;&gt; 5 is 1.
		/// </summary>
		int GetArray(ItemID id) {
			// return id / 32
			return (int)id >> 5;
		}

		/// <summary>
		/// Uses the low five bits as the bit position: ID 37 gives 37 &amp; 31 = 5, so the mask is
		/// 0x20.
		/// </summary>
		uint GetBitMask(ItemID id) {
			// return 1u << (id % 32)
			return 1u << ((int)id & 0x1f);
		}

	}

	public sealed class WeaponDef {

		public CharacterSkillType Skill;
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(
			FlattenContent = true,
			CollectionItemName = "AttackMove")]
		public AttackDef[] AttackMoves;
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(
			Optional = true,
			FlattenContent = true,
			CollectionItemName = "TargetedAttackMove")]
		public TargetedAttackDef[] TargetedAttackMoves;
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(
			Optional = true,
			FlattenContent = true,
			CollectionItemName = "DefendMove")]
		public DefendDef[] DefendMoves;
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(Optional = true)]
		public float Point;
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(Optional = true)]
		public float PenetrationDepth;
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(Optional = true)]
		public float Edge;
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(Optional = true)]
		public float BluntModifier = 1f;
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(Optional = true)]
		public float ProjectileModifier = 1f;
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(Optional = true)]
		public float KnockbackModifier;
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(Optional = true)]
		public float VelocityModifier = 1f;
		/// <summary>
		/// Defaults to ItemID.Count when omitted, the same value the save reader uses for old
		/// saves.
		/// </summary>
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(Optional = true)]
		public ItemID AmmoType = ItemID.Count;
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(Optional = true)]
		public WeaponStatusEffectType StatusEffect;

		/// <summary>
		/// Set once by the static constructor: a shared brawling weapon that swings and deals blunt
		/// damage.
		/// </summary>
		public static WeaponDef DefaultWeapon;

		public WeaponDef() {

		}

		/// <summary>
		/// Reads fields in exactly the order Serialize writes them, with each move count read
		/// before its moves. Saves older than version 48 have no targeted moves and get an empty
		/// array. Saves older than 5 lack the four fields after VelocityModifier, which are set to
		/// 1, 0, 0 and ItemID.Count. Saves older than 14 lack the status effect, which is set to
		/// None.
		/// </summary>
		public WeaponDef(BinaryReader reader, uint saveFileVersion) {
			this.Skill = (CharacterSkillType)reader.ReadInt32();
			var length = reader.ReadInt32();
			this.AttackMoves = new AttackDef[length];
			for (int i = 0; i < length; i++) {
				this.AttackMoves[i] = new AttackDef(reader, saveFileVersion);
			}
			if (saveFileVersion < 48) {
				this.TargetedAttackMoves = new TargetedAttackDef[0];
			} else {
				length = reader.ReadInt32();
				this.TargetedAttackMoves = new TargetedAttackDef[length];
				for (int i = 0; i < length; i++) {
					this.TargetedAttackMoves[i] = new TargetedAttackDef(reader, saveFileVersion);
				}
			}
			length = reader.ReadInt32();
			this.DefendMoves = new DefendDef[length];
			for (int i = 0; i < length; i++) {
				this.DefendMoves[i] = new DefendDef(reader, saveFileVersion);
			}
			this.Point = reader.ReadSingle();
			this.PenetrationDepth = reader.ReadSingle();
			this.Edge = reader.ReadSingle();
			this.VelocityModifier = reader.ReadSingle();
			// On this path ProjectileModifier ends at 0, overwriting the initializer's 1.
			if (saveFileVersion < 5) {
				this.BluntModifier = 1f;
				this.ProjectileModifier = 0f;
				this.KnockbackModifier = 0f;
				this.AmmoType = ItemID.Count;
			} else {
				this.BluntModifier = reader.ReadSingle();
				this.ProjectileModifier = reader.ReadSingle();
				this.KnockbackModifier = reader.ReadSingle();
				this.AmmoType = (ItemID)reader.ReadInt32();
			}
			if (saveFileVersion < 14) {
				this.StatusEffect = WeaponStatusEffectType.None;
			} else {
				this.StatusEffect = (WeaponStatusEffectType)reader.ReadInt32();
			}
		}

		static WeaponDef() {
			DefaultWeapon = new WeaponDef() {
				Skill = CharacterSkillType.Brawling,
				AttackMoves = new AttackDef[] {
					new AttackDef() {
						Verb = "swings",
						AttackType = AttackType.PhysicalStart,
						DamageTypes = new DamageType[] { DamageType.Blunt }
					}
				},
				TargetedAttackMoves = new TargetedAttackDef[0],
				DefendMoves = new DefendDef[0]
			};
		}

		/// <summary>
		/// Always writes the newest layout, including targeted moves and the status effect, so
		/// reading it back needs a saveFileVersion of 48 or more for every field to be consumed.
		/// All three move arrays must be non-null.
		/// </summary>
		public void Serialize(BinaryWriter writer) {
			writer.Write((int)this.Skill);
			writer.Write(AttackMoves.Length);
			foreach (var move in AttackMoves) {
				move.Serialize(writer);
			}
			writer.Write(TargetedAttackMoves.Length);
			foreach (var move in TargetedAttackMoves) {
				move.Serialize(writer);
			}
			writer.Write(DefendMoves.Length);
			foreach (var move in DefendMoves) {
				move.Serialize(writer);
			}
			writer.Write(Point);
			writer.Write(PenetrationDepth);
			writer.Write(Edge);
			// VelocityModifier comes before the other modifiers, matching the read order rather
			// than the order the fields are declared in.
			writer.Write(VelocityModifier);
			writer.Write(BluntModifier);
			writer.Write(ProjectileModifier);
			writer.Write(KnockbackModifier);
			writer.Write((int)AmmoType);
			writer.Write((int)StatusEffect);
		}

		/// <summary>
		/// True for the listed melee weapons, shields, ranged weapons and projectile items, mugs
		/// and bottles included; every other ID gives false.
		/// </summary>
		public static bool IsItemWeapon(ItemID itemID) {
			switch (itemID) {
				case ItemID.Flail:
				case ItemID.Mace:
				case ItemID.Morningstar:
				case ItemID.Sword:
				case ItemID.Longsword:
				case ItemID.Spear:
				case ItemID.BattleAxe:
				case ItemID.Warhammer:
				case ItemID.GreatAxe:
				case ItemID.GreatSword:
				case ItemID.Shield:
				case ItemID.Bow:
				case ItemID.Crossbow:
				case ItemID.TowerShield:
					// Projectile
				case ItemID.Arrow:
				case ItemID.Bolt:
				case ItemID.EmptyMug:
				case ItemID.FullMug:
				case ItemID.FullBottle:
				case ItemID.BrokenBottle:
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Includes the Any2H ID along with the concrete items.
		/// </summary>
		public static bool IsItem2HWeapon(ItemID itemID) {
			switch (itemID) {
				case ItemID.Warhammer:
				case ItemID.GreatAxe:
				case ItemID.GreatSword:
				case ItemID.Bow:
				case ItemID.Crossbow:
				case ItemID.TowerShield:
				case ItemID.Any2H:
					return true;
				default:
					return false;
			}
		}

		public static bool IsItemShield(ItemID itemID) {
			switch (itemID) {
				case ItemID.Shield:
				case ItemID.TowerShield:
					return true;
				default:
					return false;
			}
		}

		public static bool IsItemArmor(ItemID itemID) {
			switch (itemID) {
				case ItemID.LeatherRobe:
				case ItemID.WoolRobe:
				case ItemID.RawHidePadding:
				case ItemID.LeatherPadding:
				case ItemID.WoolPadding:
				case ItemID.LeatherTunic:
				case ItemID.WoolTunic:
				case ItemID.LeatherDuster:
				case ItemID.WoolDuster:
				case ItemID.LeatherCap:
				case ItemID.WoolCap:
				case ItemID.WoolSocks:
				case ItemID.StuddedLinen:
				case ItemID.FlintKnappingApron:
					return true;
				default:
					return false;
			}
		}

		public static bool IsItemWornArmor(ItemID itemID) {
			switch (itemID) {
				case ItemID.MaleShoes:
				case ItemID.FemaleShoes:
				case ItemID.MaleHeeledShoes:
				case ItemID.FemaleHeeledShoes:
				case ItemID.MailSleeves:
				case ItemID.MailCowl:
					return true;
				default:
					return false;
			}
		}

	}

}
