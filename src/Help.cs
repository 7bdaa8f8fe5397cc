/*
 * Content record for one help entry: its kind and its text.
 */
namespace GameLibrary {

	public enum HelpBodyItemType {

		String,
		BlankLine,
		Header,
		Image

	}

	public sealed class HelpBodyItem {

		public HelpBodyItemType Type;
		public string Body;

	}

}
