/*
 * Content record for a sound event: an ID, an optional loop name, and intro and shuffle name
 * lists, read as repeated Intro or Shuffle elements and empty when omitted.
 */
using System.Collections.Generic;

namespace GameLibrary {

	public sealed class SFXEventDef {

		public string ID;
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(
			Optional = true)]
		public string Loop;
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(
			Optional = true,
			FlattenContent = true,
			CollectionItemName = "Intro")]
		public List<string> IntroList = new List<string>();
		[Microsoft.Xna.Framework.Content.ContentSerializerAttribute(
			Optional = true,
			FlattenContent = true,
			CollectionItemName = "Shuffle")]
		public List<string> ShuffeList = new List<string>();

	}

}
