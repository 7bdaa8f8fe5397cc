/*
 * A damage property record whose omitted fields default to zero transfer, float.MaxValue for
 * Blocks and Break, and a PercentReceived of 1, next to an enum naming three kinds.
 */
namespace GameLibrary {

	public enum DamagePropertyType {

		None,

		Blocks,
		Break,
		PercentReceived

	}

	public sealed class DamageProperty {

		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(Optional = true)]
		public float PercentTransfered;

		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(Optional = true)]
		public float Blocks = float.MaxValue;
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(Optional = true)]
		public float Break = float.MaxValue;
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(Optional = true)]
		public float PercentReceived = 1f;

	}

}
