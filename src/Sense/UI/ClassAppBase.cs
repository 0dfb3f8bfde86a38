// Sense: the activity base of the app: design-grid scale factors, fonts and colours, form switching,
// the awaited message dialogs and converters.
using System;
using System.Globalization;
using System.Reflection;
using System.Threading.Tasks;
using Android.App;
using Android.Graphics;
using Android.Views;

namespace Sense
{
	/// <summary>
	/// ClassAppBase is the activity a Sense app derives from. It scales a fixed design grid to the
	/// display, holds the active form and switches between forms, builds the message boxes that
	/// callers await for a DialogResult, and turns loosely typed values into numbers.
	/// </summary>
	public abstract class ClassAppBase : Activity
	{
		public enum Orientation { Landscape, Portrait }

		public Orientation orientation = Orientation.Landscape;
		public float fFactorX = 1, fFactorY = 1, fFactorFont = 1;
		public int iDefaultWidth = 1024, iDefaultHeight = 600;
		public int GridRowHeight;
		public bool Sounds;
		public MyFontFamily FontGeneral = MyFontFamily.GenericSansSerif;
		public MyFontFamily FontFixed = MyFontFamily.GenericMonospace;
		public Color BackColorForm = GetColor("#d8f5dc");
		public Color BackColorKey = GetColor("#293133");
		public FormBase activeForm;
		public FormBase oldForm;
		public bool WaitCursor;

		/// <summary>
		/// The field is static so that GetSwVersion can be called without an instance. Each
		/// constructor overwrites it with the assembly of the most derived type.
		/// </summary>
		static Assembly appAssembly;

		protected ClassAppBase() { appAssembly = GetType().Assembly; }

		public virtual string AppText => "";

		/// <summary>Sets the orientation and the scale factors of the 1024×600 / 600×1024 design grid from the display.</summary>
		protected void InitScreen(Orientation value)
		{
			// A 1280×800 display in landscape gives fFactorX 1.25 and fFactorY about 1.333. Fonts
			// scale by the smaller of the two, 1.25, so text fits in both directions.
			orientation = value;
			var metrics = Resources.DisplayMetrics;
			iDefaultWidth = value == Orientation.Landscape ? 1024 : 600;
			iDefaultHeight = value == Orientation.Landscape ? 600 : 1024;
			fFactorX = metrics.WidthPixels / (float)iDefaultWidth;
			fFactorY = metrics.HeightPixels / (float)iDefaultHeight;
			fFactorFont = Math.Min(fFactorX, fFactorY);
		}

		public static Color GetColor(string name)
		{
			// A name starting with # goes to Color.ParseColor. Any other name must be one of the
			// cases below, or an ArgumentException is thrown.
			if (name.StartsWith("#")) return Color.ParseColor(name);
			switch (name)
			{
				case "OrangeLight": return Color.Rgb(255, 200, 120);
				case "YellowLight": return Color.Rgb(255, 255, 190);
				case "Black": return Color.Black;
				case "White": return Color.White;
				case "Gray": return Color.Gray;
				case "Red": return Color.Red;
				default: throw new ArgumentException("Unknown colour " + name);
			}
		}

		public TypefaceStyle GetFontStyle(string name) => name == "Bold" ? TypefaceStyle.Bold : TypefaceStyle.Normal;

		/// <summary>A text of the app's ini file; the text itself when it has none.</summary>
		public virtual string GetKonfigString(string section, string text) => text;

		public virtual void HideNavigationBar(View view) { view.SystemUiVisibility = (StatusBarVisibility)0x1002; }

		/// <summary>Closes the active form and shows the next one (null ends the program).</summary>
		public async Task SwitchToForm(FormBase form)
		{
			// A null form dismisses the active form and finishes the activity.
			if (form == null)
			{
				activeForm?.Dismiss();
				activeForm = null;
				Finish();
				return;
			}
			// oldForm keeps the form being left. Switching to the form that is already active does
			// not dismiss it, but it is still shown and InitDialog runs again.
			oldForm = activeForm;
			if (activeForm != null && activeForm != form)
				activeForm.Dismiss();
			activeForm = form;
			form.Show();
			// The returned task completes only when the new form's InitDialog has completed.
			await form.InitDialog();
		}

		/// <summary>
		/// Each message box gets its button texts and the DialogResults at the same positions, plus
		/// the index of the button to focus.
		/// </summary>
		public Task<DialogResult> ShowMessageOk(string text) => ShowMessageOk(text, "OK", "");
		public Task<DialogResult> ShowMessageOk(string text, string button) => ShowMessageOk(text, button, "");
		public Task<DialogResult> ShowMessageOk(string text, string button, string caption) =>
			new MessageBox(this, caption, text, new[] { button }, new[] { DialogResult.OK }, 0).ShowDialog();

		public Task<DialogResult> ShowMessageYesNo(string text) => ShowMessageYesNo(text, "Ja", "Nein");
		/// <summary>Yes and No, Yes focused.</summary>
		public Task<DialogResult> ShowMessageYesNo(string text, string yes, string no) => YesNo(text, yes, no, 0);
		public Task<DialogResult> ShowMessageYesNo1(string text) => ShowMessageYesNo1(text, "Ja", "Nein");
		/// <summary>Yes and No, No focused.</summary>
		public Task<DialogResult> ShowMessageYesNo1(string text, string yes, string no) => YesNo(text, yes, no, 1);
		/// <summary>A confirmation (OK, Cancel) whose safe answer is focused.</summary>
		public Task<DialogResult> ShowMessageYesNo2(string text, string yes, string no) => YesNo(text, yes, no, 1);

		/// <summary>
		/// The focus index counts from 0, so ShowMessageYesNo1 and ShowMessageYesNo2 both focus the
		/// second button.
		/// </summary>
		Task<DialogResult> YesNo(string text, string yes, string no, int focused) =>
			new MessageBox(this, "", text, new[] { yes, no }, new[] { DialogResult.Yes, DialogResult.No }, focused).ShowDialog();

		/// <summary>Three buttons; iDefault (1..3) is focused.</summary>
		public Task<DialogResult> ShowMessage3Buttons(string text, string b1, string b2, string b3, int iDefault) =>
			new MessageBox(this, "", text, new[] { b1, b2, b3 },
				new[] { DialogResult.ThreeButtons1, DialogResult.ThreeButtons2, DialogResult.ThreeButtons3 }, Math.Max(0, iDefault - 1)).ShowDialog();

		public void ShowWaitCursor(bool show) { WaitCursor = show; }

		/// <summary>The error signal.</summary>
		public void PlayHard() { Console.Beep(); }

		/// <summary>
		/// The result is narrowed from ConvertToLong with a plain cast.
		/// </summary>
		public int ConvertToInt(object value) => (int)ConvertToLong(value);

		public long ConvertToLong(object value)
		{
			// Null, and text that does not parse as an integer, both give 0. A boxed long or int
			// is taken as it is, and anything else goes through its trimmed string, so " 42 "
			// gives 42 and "4.2" gives 0.
			if (value == null) return 0;
			if (value is long l) return l;
			if (value is int i) return i;
			return long.TryParse(value.ToString().Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out long r) ? r : 0;
		}

		public double ConvertToDouble(object value)
		{
			if (value == null) return 0;
			// A comma counts as the decimal point too, so "3,5" and "3.5" both give 3.5. But
			// "1.234,5" becomes "1.234.5" and gives 0.
			string s = value.ToString().Trim().Replace(',', '.');
			return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out double d) ? d : 0;
		}

		/// <summary>The index of text in the array, -1 when missing.</summary>
		public int TextOffset(string[] array, string text)
		{
			// A null array gives -1, the same as a missing text.
			if (array == null) return -1;
			return Array.IndexOf(array, text);
		}

		/// <summary>The next number after value: its trailing digits counted up, kept within maxLength.</summary>
		public string IncNummer(string value, int maxLength)
		{
			value ??= "";
			// pos walks back over the trailing digits. "AB009" gives "009", then 10 padded to
			// "010", so the result is "AB010", and "AB" becomes "AB1". A result longer than
			// maxLength loses its prefix and keeps the last maxLength digits: "AB99" with
			// maxLength 3 gives "100".
			int pos = value.Length;
			while (pos > 0 && char.IsDigit(value[pos - 1])) pos--;
			string digits = value.Substring(pos);
			long next = (digits == "" ? 0 : long.Parse(digits)) + 1;
			string number = next.ToString().PadLeft(digits.Length, '0');
			string result = value.Substring(0, pos) + number;
			return result.Length > maxLength ? number.Substring(Math.Max(0, number.Length - maxLength)) : result;
		}

		/// <summary>
		/// The version in three parts. The result is null while no ClassAppBase has been
		/// constructed yet.
		/// </summary>
		public static string GetSwVersion() => appAssembly?.GetName().Version?.ToString(3);

		public string GetAssemblyVersion() => GetSwVersion();
	}
}
