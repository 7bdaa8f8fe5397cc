/*
 * Content record pairing an item ID with a weight that defaults to 1.
 */
namespace GameLibrary {

	public sealed class StartingItem {

		public ItemID ID;
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(Optional = true)]
		public float Weight = 1f;

	}

}
