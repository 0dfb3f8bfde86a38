// Stand-in for Mono.Android (Android.Graphics, Android.Util): colours, typefaces and drawables as plain values.
using System;
using System.Globalization;

namespace Android.Graphics
{
	public struct Color : IEquatable<Color>
	{
		public byte A, R, G, B;

		public Color(int r, int g, int b) : this(r, g, b, 255) { }
		public Color(int r, int g, int b, int a) { R = (byte)r; G = (byte)g; B = (byte)b; A = (byte)a; }

		public static Color Rgb(int r, int g, int b) => new Color(r, g, b);
		public int ToArgb() => (A << 24) | (R << 16) | (G << 8) | B;

		/// <summary>
		/// Android needs a leading # and also accepts colour names. This stub strips any #, throws
		/// FormatException on names, and reads other digit counts too: #FFF becomes a colour with
		/// alpha 0.
		/// </summary>
		public static Color ParseColor(string s)
		{
			s = s.TrimStart('#');
			uint v = uint.Parse(s, NumberStyles.HexNumber);
			if (s.Length == 6) v |= 0xFF000000;
			return new Color((int)((v >> 16) & 255), (int)((v >> 8) & 255), (int)(v & 255), (int)(v >> 24));
		}

		public bool Equals(Color o) => ToArgb() == o.ToArgb();
		public override bool Equals(object o) => o is Color c && Equals(c);
		public override int GetHashCode() => ToArgb();
		public static bool operator ==(Color a, Color b) => a.Equals(b);
		public static bool operator !=(Color a, Color b) => !a.Equals(b);
		public override string ToString() => "#" + ToArgb().ToString("X8");

		public static Color Black => new Color(0, 0, 0);
		public static Color White => new Color(255, 255, 255);
		public static Color Gray => new Color(128, 128, 128);
		public static Color DimGray => new Color(105, 105, 105);
		public static Color DarkGray => new Color(169, 169, 169);
		public static Color LightGray => new Color(211, 211, 211);
		public static Color Red => new Color(255, 0, 0);
		public static Color Transparent => new Color(0, 0, 0, 0);
	}

	/// <summary>
	/// Android also has Italic and BoldItalic; this stub has only these two.
	/// </summary>
	public enum TypefaceStyle { Normal = 0, Bold = 1 }

	public class Typeface
	{
		public string FamilyName { get; }
		public TypefaceStyle Style { get; }
		Typeface(string family, TypefaceStyle style) { FamilyName = family; Style = style; }
		public static Typeface Create(string family, TypefaceStyle style) => new Typeface(family, style);
		public static Typeface Create(Typeface family, TypefaceStyle style) => new Typeface(family?.FamilyName ?? "sans-serif", style);
		public static readonly Typeface Default = new Typeface("sans-serif", TypefaceStyle.Normal);
		public static readonly Typeface DefaultBold = new Typeface("sans-serif", TypefaceStyle.Bold);
	}
}

namespace Android.Graphics.Drawables
{
	public class Drawable { }

	public class GradientDrawable : Drawable
	{
		public Color Color { get; private set; }
		public float CornerRadius { get; private set; }
		public void SetColor(Color c) { Color = c; }
		public void SetCornerRadius(float r) { CornerRadius = r; }
	}
}

namespace Android.Util
{
	public enum ComplexUnitType { Px = 0 }
}
