/*
 * Integer ids for the app's drawables, one public constant per name inside Resource.Drawable, so
 * code names an image as Resource.Drawable.backup rather than by its number. Warning 1591, the
 * compiler's note about a public member without an XML doc comment, is switched off for these
 * constants and switched back on after the class.
 */
#pragma warning disable 1591
// The drawable ids the app names, as Xamarin's build generates them from Resources/drawable (no image files here).
namespace Stehend
{
	public partial class Resource
	{
		public partial class Drawable
		{
			/// <summary>
			/// The ids rise by one per constant in the names' alphabetical order with case ignored
			/// (Icon sits between gps and icon_change), so all 50 ids are distinct. The underscore
			/// in _new is needed because new is a C# keyword and cannot be a plain identifier.
			/// </summary>
			public const int _new = 2131230720;
			public const int backup = 2131230721;
			public const int clearButton = 2131230722;
			public const int config = 2131230723;
			public const int del = 2131230724;
			public const int deleteButton = 2131230725;
			public const int down = 2131230726;
			public const int enter = 2131230727;
			public const int exchange = 2131230728;
			public const int firmenkopf = 2131230729;
			public const int first = 2131230730;
			public const int first_black = 2131230731;
			public const int geoviewer = 2131230732;
			public const int gps = 2131230733;
			public const int Icon = 2131230734;
			public const int icon_change = 2131230735;
			public const int icon_down = 2131230736;
			public const int icon_gruen = 2131230737;
			public const int icon_lupe_menu = 2131230738;
			public const int icon_person = 2131230739;
			public const int icon_search = 2131230740;
			public const int icon_up = 2131230741;
			public const int icon_zuordnung2 = 2131230742;
			public const int info = 2131230743;
			public const int InputField = 2131230744;
			public const int karte = 2131230745;
			public const int key = 2131230746;
			public const int kluppe = 2131230747;
			public const int last = 2131230748;
			public const int last_black = 2131230749;
			public const int left = 2131230750;
			public const int listenkopf = 2131230751;
			public const int logo_0 = 2131230752;
			public const int mark = 2131230753;
			public const int mark_transfer = 2131230754;
			public const int menu_aktiv = 2131230755;
			public const int modell = 2131230756;
			public const int noZiff = 2131230757;
			public const int open = 2131230758;
			public const int print_preview = 2131230759;
			public const int printer = 2131230760;
			public const int right = 2131230761;
			public const int shift = 2131230762;
			public const int tab = 2131230763;
			public const int trash = 2131230764;
			public const int unmark = 2131230765;
			public const int up = 2131230766;
			public const int upload = 2131230767;
			public const int wood = 2131230768;
			public const int ziff = 2131230769;
		}
	}
}
#pragma warning restore 1591
