/*
 * Content records for races. RaceDef holds a race's genders, attributes, visual variants and its
 * survival and movement numbers, and optional fields keep their initializers when omitted from
 * content. Weighted random choice appears twice. RaceDef picks a RaceVisual index by Weight, and
 * each RaceVisual picks skin and hair colors from its weighted lists, both by walking a running
 * total of the weights.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace GameLibrary {

	public sealed class RaceVisual {

		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(
			Optional = true)]
		public float Weight = 1f;
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(
			Optional = true)]
		public int SkinColorTemplateIndex = -1;
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(
			Optional = true,
			FlattenContent = true,
			CollectionItemName = "SkinColor")]
		public List<WeightedColor> SkinColors = new List<WeightedColor>() { new WeightedColor() };
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(
			Optional = true,
			FlattenContent = true,
			CollectionItemName = "HairColor")]
		public List<WeightedColor> HairColors = new List<WeightedColor>() { new WeightedColor() };
		public TileID TileID;

		public Vector4 RandomSkinColor(Random rand) {
			return RandomColor(SkinColors, rand);
		}

		public Vector4 RandomHairColor(Random rand) {
			return RandomColor(HairColors, rand);
		}

		/// <summary>
		/// Draws a point in [0, total weight) and returns the first color whose running weight
		/// exceeds it: weights 1 and 3 give a total of 4, and a draw of 2.5 passes the first
		/// (running 1) and stops at the second (running 4). If nothing is chosen, as with an empty
		/// list or all zero weights, it returns TileDef.NoTintVector.
		/// </summary>
		Vector4 RandomColor(List<WeightedColor> colors, Random rand) {
			float totalWeight = 0;
			foreach (var color in colors) {
				totalWeight += color.Weight;
			}
			float randomWeight = (float)rand.NextDouble() * totalWeight;
			float currentWeight = 0;
			foreach (var color in colors) {
				currentWeight += color.Weight;
				if (randomWeight < currentWeight) {
					return color.Color;
				}
			}
			return TileDef.NoTintVector;
		}

	}

	public sealed class RaceDef {

		public string Name;
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(
			FlattenContent = true,
			CollectionItemName = "Gender")]
		public GenderDef[] Genders;
		public Language Language;
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(
			FlattenContent = true,
			CollectionItemName = "Attribute")]
		public List<AttributeDef> Attributes;
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(
			FlattenContent = true,
			CollectionItemName = "RaceVisual")]
		public RaceVisual[] RaceVisuals;
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(
			Optional = true)]
		public float DodgeTime = 1.5f;
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(
			Optional = true)]
		public float BaseAttackDelay = 0.75f;
		public float MoveSpeed;
		public float Size;
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(
			Optional = true)]
		public int CastLightRadius;
		public int SightRadius;
		public int CombatSightRadius;

		public float ExhaustionTime;
		public float RestTime;
		public float TiredLevel;
		public float PassOutLevel;
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(
			Optional = true)]
		public float BloodLossRate = 1f;
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(
			Optional = true)]
		public int PastureSpace = 4;
		/// <summary>
		/// Each AdditionalDiet element is read directly as an entry; when omitted the dictionary
		/// stays empty.
		/// </summary>
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(
			Optional = true,
			FlattenContent = true,
			CollectionItemName = "AdditionalDiet")]
		public Dictionary<ItemID, float> AdditionalDiet = new Dictionary<ItemID, float>();

		public float HungerRate;
		public float FoodRatio;
		public float HungerLevel;
		public float StarvationLevel;
		public float ThirstRate;
		public float DrinkRatio;
		public float ThirstLevel;
		public float DyingOfThirstLevel;
		public BodyType BodyType;
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(
			Optional = true)]
		public bool Livestock;
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(
			Optional = true)]
		public float GestationTimeMin;
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(
			Optional = true)]
		public float GestationTimeMax;

		/// <summary>
		/// Uses the same running-total selection as RaceVisual.RandomColor over RaceVisuals but
		/// returns the index: weights 2, 1, 1 with a draw of 2.4 give index 1. All-zero weights
		/// also fall through to -1, so callers must check before indexing.
		/// </summary>
		public int RandomRaceVisualIndex(Random rand) {
			float totalWeight = 0;
			foreach (var variation in RaceVisuals) {
				totalWeight += variation.Weight;
			}
			float randomWeight = (float)rand.NextDouble() * totalWeight;
			float currentWeight = 0;
			for (int i = 0; i < RaceVisuals.Length; i++) {
				currentWeight += RaceVisuals[i].Weight;
				if (randomWeight < currentWeight) {
					return i;
				}
			}
			// 'RaceVisuals.Length == 0', return the bad value
			return -1;
		}

	}

}
