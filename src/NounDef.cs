/*
 * Content record holding a noun's singular and plural forms.
 */
namespace GameLibrary {

	public sealed class NounDef {

		public string Singular;
		public string Plural;

	}

}
