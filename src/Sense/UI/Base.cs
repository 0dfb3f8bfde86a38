// Sense: the maker's UI framework, written from its callers in the app. Plain values shared by the controls.
using System;
using Android.Graphics;
using Android.Views;

namespace Sense
{
	public struct Rectangle
	{
		public int X, Y, Width, Height;
		public Rectangle(int x, int y, int width, int height) { X = x; Y = y; Width = width; Height = height; }
		public int Left => X;
		public int Top => Y;
		public int Right => X + Width;
		public int Bottom => Y + Height;
	}

	public class MyFontFamily
	{
		public string Name { get; }
		public MyFontFamily(string name) { Name = name; }
		public static readonly MyFontFamily GenericSansSerif = new MyFontFamily("sans-serif");
		public static readonly MyFontFamily GenericMonospace = new MyFontFamily("monospace");
	}

	public class Font
	{
		public Font(MyFontFamily family, float size, TypefaceStyle style) { Family = family; Size = size; Style = style; }
		public MyFontFamily Family { get; }
		public float Size { get; }
		public TypefaceStyle Style { get; }
		public Typeface Typeface => Typeface.Create(Family?.Name, Style);
	}

	/// <summary>The answer of a message dialog; the three-button dialog answers Yes, No or CANCEL.</summary>
	public enum DialogResult { None, Yes, No, OK, CANCEL, ThreeButtons1 = Yes, ThreeButtons2 = No, ThreeButtons3 = CANCEL }

	public enum MyLabelStyle { STANDARD = 0, BOLD = 1, INFO = 2 }
	public enum TestFlags { None = 0 }

	public static class Globals_Sense { }
	public static class GlobalsTouch { }

	/// <summary>Bounds and visibility of every control, on the design grid.</summary>
	public static class ViewExtensions
	{
		extension(View view)
		{
			public Rectangle Bounds
			{
				get => new Rectangle(view.Left, view.Top, view.Width, view.Height);
				set => view.LayoutParameters = new Android.Widget.AbsoluteLayout.LayoutParams(value.Width, value.Height, value.X, value.Y);
			}

			public bool Visible
			{
				get => view.Visibility == ViewStates.Visible;
				set => view.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
			}
		}
	}
}
