/*
 * Describes creature bodies for content loading: BodySection names body parts, OrganSection and
 * OrganSize classify internal organs by kind and size, and BodySectionTilesDef holds what one body
 * section draws, with its draw order and offset.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace GameLibrary {
	public enum BodySection {

		None,

		Ears,

		Hair,
		Head,

		Neck,
		UpperTorso,
		Torso,
		Skirt,

		RightArm,
		RightForearm,
		RightHand,
		LeftArm,
		LeftForearm,
		LeftHand,

		UpperLegs,
		RightUpperLeg,
		RightLowerLeg,
		LeftUpperLeg,
		LeftLowerLeg,

		Tail,
		Wings,

		FrontRightThigh,
		FrontRightShin,
		FrontLeftThigh,
		FrontLeftShin,
		BackRightThigh,
		BackRightShin,
		BackLeftThigh,
		BackLeftShin

	}

	public enum OrganSection {

		None,

		Alimentary,
		Brain,
		Heart,
		Lungs

	}

	public enum OrganSize {
		
		Tiny,
		Small,
		Average,
		Large

	}

	public sealed class BodySectionTilesDef {

		public BodySectionTileDef BodyTiles;
		/// <summary>
		/// Both decoration lists may be left out of content, which leaves them null; otherwise each
		/// entry is its own MaleDecoration or FemaleDecoration element with no wrapping collection
		/// element.
		/// </summary>
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(
			Optional = true,
			// HACK: FlattenContent = true is used because the compiled type is ContentTypeReader<List<BodySectionTileDef>>
			FlattenContent = true,
			CollectionItemName = "MaleDecoration")]
		public List<BodySectionTileDef> MaleDecorations;
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(
			Optional = true,
			// HACK: FlattenContent = true is used because the compiled type is ContentTypeReader<List<BodySectionTileDef>>
			FlattenContent = true,
			CollectionItemName = "FemaleDecoration")]
		public List<BodySectionTileDef> FemaleDecorations;
		public float DrawOrder;
		public Vector2 Offset;

	}

}
