/*
 * Names a default tile plus per-material overrides. GetTileID returns a material's override when
 * one exists and otherwise the default TileID, so an empty dictionary always yields TileID.
 */
using System.Collections.Generic;

namespace GameLibrary {
	public sealed class TileDesc {

		public TileID TileID;
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(Optional = true)]
		public int MaterialIndex;
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(
			Optional = true,
			// HACK: FlattenContent = true is used because the compiled type is ContentTypeReader<Dictionary<Material, TileID>>
			FlattenContent = true,
			CollectionItemName = "TileIDByMaterial")]
		public Dictionary<Material, TileID> TileIDByMaterial = new Dictionary<Material, TileID>();

		public TileID GetTileID(Material material) {
			TileID tileID;
			if (TileIDByMaterial.TryGetValue(material, out tileID)) {
				return tileID;
			} else {
				return TileID;
			}
		}

	}

}
