/*
 * Defines content records for buildable constructions, plus small word records and natural
 * weapons. ConstructionDef fields are filled by the XNA content pipeline, and optional fields keep
 * their initializers when an element is omitted. EffectAmount scans Effects and HasEffect tests
 * its -1 result, ComponentIndex turns a component position into a running quantity offset, and
 * AllFurniture lists the construction IDs treated as furniture. NaturalWeaponDef exposes two
 * shared prebuilt instances, one of stone material and one of lava.
 */
using System.Collections.Generic;

namespace GameLibrary {

	/// <summary>
	/// The construction defs that describe how structures are to be
	/// constructed need to exist for the game to be able to find
	/// replacement strings.
	/// </summary>
	public sealed class ConstructionDef {

		/// <summary>
		/// Token names used in bracketed placeholders; Description's default, for example, is the
		/// text "[AN_CONSTRUCTION_NAME]." with that token left in place for substitution.
		/// </summary>
		public const string CONSTRUCTION_NAME = "CONSTRUCTION_NAME";
		public const string AN_CONSTRUCTION_NAME = "AN_CONSTRUCTION_NAME";

		// The prefix for construction descriptions
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(Optional = true)]
		public string Prefix;
		public string Name;

		// The description of the tooltip shown when hovering the mouse
		// cursor over the button
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(Optional = true)]
		public string ToolTip;
		// Econonmy values start off around $0.00 to $1.00 in value
		// As a product becomes more complicated and requires more
		// components, the price goes up
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(Optional = true)]
		public float Value = 1;
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(Optional = true)]
		public bool RequiresFloor = true;
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(Optional = true)]
		public string Description = string.Format("[{0}].", AN_CONSTRUCTION_NAME);
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(Optional = true)]
		public string GroupName;
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(
			Optional = true,
			FlattenContent = true,
			CollectionItemName = "Effect")]
		public ItemEffect[] Effects;
		/// <summary>
		/// Not optional, so each construction's content must list its tiles, each as a TileID
		/// element.
		/// </summary>
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(
			FlattenContent = true,
			CollectionItemName = "TileID")]
		public TileDesc[] TileIDs;
		/// <summary>
		/// When omitted, BlueprintID stays at BlueprintID.Count.
		/// </summary>
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(
			Optional = true)]
		public BlueprintID BlueprintID = BlueprintID.Count;
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(Optional = true)]
		public ConstructionProperties Properties = new ConstructionProperties();
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(
			Optional = true,
			FlattenContent = true,
			CollectionItemName = "AnimFrame")]
		public AnimFrame[] Animation;
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(Optional = true)]
		public bool Rotates;
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(Optional = true)]
		public bool Destructible;
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(Optional = true)]
		public bool BuildAdjacent;
		/// <summary>
		/// Also required; ComponentIndex reads these quantities.
		/// </summary>
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(
			FlattenContent = true,
			CollectionItemName = "Component")]
		public ItemComponent[] Components;

		/// <summary>
		/// Returns the Amount of the first effect whose type matches, or -1 when none matches; a
		/// null Effects array is treated as empty, so constructions without effects need no special
		/// case.
		/// </summary>
		public float EffectAmount(ItemEffectType effectType) {
			foreach (var effect in Effects ?? new ItemEffect[0]) {
				if (effect.Effect == effectType) {
					return effect.Amount;
				}
			}
			return -1;
		}

		/// <summary>
		/// Relies on the -1 sentinel returned by EffectAmount.
		/// </summary>
		public bool HasEffect(ItemEffectType effectType) {
			return EffectAmount(effectType) != -1;
		}

		/// <summary>
		/// Sums the quantities of all components before position index, which gives where that
		/// component's units begin when all components are laid out in order; with quantities 2, 3,
		/// 1 an index of 2 yields 5. An index at or past the end returns -1, and Components must
		/// not be null.
		/// </summary>
		public int ComponentIndex(int index) {
			if (index >= Components.Length) {
				return -1;
			}
			int sum = 0;
			for (int i = 0; i < index; i++) {
				// Quantity is truncated to int before it is added.
				sum += (int)Components[i].Quantity;
			}
			return sum;
		}

		/// <summary>
		/// Builds a fresh list of 16 IDs on each call, so callers may change the result without
		/// affecting others.
		/// </summary>
		public static List<ConstructionID> AllFurniture() {
			List<ConstructionID> furnitures = new List<ConstructionID>();
			furnitures.Add(ConstructionID.StrawBed);
			furnitures.Add(ConstructionID.Bed);
			furnitures.Add(ConstructionID.FancyBed);
			furnitures.Add(ConstructionID.Table);
			furnitures.Add(ConstructionID.Chair);
			furnitures.Add(ConstructionID.Dresser);
			furnitures.Add(ConstructionID.Cabinet);
			furnitures.Add(ConstructionID.Statue);
			furnitures.Add(ConstructionID.Torch);
			furnitures.Add(ConstructionID.WallTorch);
			furnitures.Add(ConstructionID.Pillar);
			furnitures.Add(ConstructionID.PostAndRailFence);
			furnitures.Add(ConstructionID.PicketFence);
			furnitures.Add(ConstructionID.Trough);
			furnitures.Add(ConstructionID.SkullPike);
			furnitures.Add(ConstructionID.AlarmBell);
			return furnitures;
		}

	}

	public sealed class AdjectiveDef {

		public string Adjective;

	}

	public sealed class ActionNounDef {

		public string Singular;
		public string Plural;

	}
	public sealed class NaturalWeaponDef {

		// For debugging
		public string Name;
		/// <summary>
		/// Static and shared: every user gets the same instance, so changes to its fields are seen
		/// everywhere. Its single attack deals blunt damage, and it has no targeted or defend
		/// moves.
		/// </summary>
		public static NaturalWeaponDef GroundWeapon = new NaturalWeaponDef() {
			Material = Material.StoneStart,
			Size = 10f,
			WeaponDef = new WeaponDef() {
				AttackMoves = new AttackDef[] {
				new AttackDef() {
					DamageTypes = new DamageType[] { DamageType.Blunt }
				}
			},
				TargetedAttackMoves = new TargetedAttackDef[0],
				DefendMoves = new DefendDef[0]
			}
		};
		/// <summary>
		/// Same shape as GroundWeapon, but its one attack is of temperature type and deals heat
		/// damage.
		/// </summary>
		public static NaturalWeaponDef LavaWeapon = new NaturalWeaponDef() {
			Material = Material.Lava,
			Size = 10,
			WeaponDef = new WeaponDef() {
				AttackMoves = new AttackDef[] {
				new AttackDef() {
					AttackType = AttackType.Temperature,
					DamageTypes = new DamageType[] { DamageType.Heat }
				}
			},
				TargetedAttackMoves = new TargetedAttackDef[0],
				DefendMoves = new DefendDef[0]
			}
		};

		/// <summary>
		/// Stays -1 when omitted from content.
		/// </summary>
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(Optional=true)]
		public int TemplateMaterialIndex = -1;
		public Material Material;
		public float Size;
		public WeaponDef WeaponDef;

	}

}
