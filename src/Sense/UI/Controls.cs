// Sense: the controls, built from the stand-in's views so that the host can show and tap them.
using System;
using System.Collections.Generic;
using System.Text;
using Android.Graphics;
using Android.Views;
using Android.Widget;

namespace Sense
{
	public class MyButton : Button
	{
		public enum ButtonStyle { STANDARD_NOICON = 1 }

		public MyButton(ClassAppBase app) : base(app) { }
		/// <summary>
		/// ImageDefault, ImageBackground and Style only hold values; setting them does not change
		/// how the button looks.
		/// </summary>
		public int ImageDefault { get; set; }
		public Color ImageBackground { get; set; }
		public int Style { get; set; }
		/// <summary>A tab's state: the active one is drawn pressed.</summary>
		public bool Active { get; set; }
		/// <summary>
		/// The result of RequestFocus is dropped, so a caller cannot tell whether focus moved.
		/// </summary>
		public void Focus() => RequestFocus();
	}

	/// <summary>A button that is not shown: the on-screen keyboard presses it by its name.</summary>
	public class ButtonKeyb : Button
	{
		/// <summary>
		/// Gone rather than Invisible: the button takes no room in the layout, yet code can still
		/// find it and click it.
		/// </summary>
		public ButtonKeyb(ClassAppBase app) : base(app) { Visibility = ViewStates.Gone; }
		public void Focus() => RequestFocus();
	}

	public class MyLabel : TextView
	{
		public enum Alignment { Left, Center, Right }

		public MyLabel(ClassAppBase app) : base(app) { }
		public MyLabelStyle Style { get; set; }
		public Alignment TextAlignment { get; set; }
	}

	public class MyIcon : ImageView
	{
		public MyIcon(ClassAppBase app) : base(app) { }
		public int BackgroundImage
		{
			get => ImageResource;
			// The value sets the image content of the view, not its background.
			set => SetImageResource(value);
		}
	}

	public class MyProgressBar : ProgressBar
	{
		public MyProgressBar(ClassAppBase app) : base(app) { }
		public int Value
		{
			get => Progress;
			set => Progress = value;
		}
	}

	/// <summary>Text appended piece by piece, each in the selection font of the moment.</summary>
	public class MyRichTextBox : EditText
	{
		public MyRichTextBox(ClassAppBase app) : base(app) { }
		public Font SelectionFont { get; set; }
		public int[] SelectionTabs { get; set; }
		public string SelectedText
		{
			get => "";
			// Appends the value at the end of the text whatever the selection; reading gives an
			// empty string. SelectionFont and SelectionTabs are only stored and do not format the
			// appended text.
			set => Text += value;
		}
		public void Clear() => Text = "";
	}

	public class MyGrid : View
	{
		public enum Alignment { Center, TOP_LEFT }
		public enum AutoSizeColumnMode { NONE, FILL }

		public class Column
		{
			public Alignment Alignment;
			public string HeaderStyle;
			public string HeaderText;
			public int MinimumWidth;
			public int Width;
			public bool GridLine;
			public AutoSizeColumnMode AutoSizeColumnMode;
		}

		public class Row
		{
			public Row() { }
			public Row(string[] data) { StringData = data; }
			public int Height;
			public string[] StringData;
		}

		public class Style
		{
			public Font Font;
			public Color ForeColor;
			public Color BackColor;
		}

		public MyGrid(ClassAppBase app) : base(app)
		{
			Touch += (s, e) =>
			{
				// Only a finger lifted inside a row selects it; the header and the space below the
				// rows leave the selection as it was, and the view is not redrawn here.
				if (e.Event.Action != MotionEventActions.Up) return;
				int row = RowAt(e.Event.GetY());
				if (row >= 0) ActiveRowIndex = row;
			};
		}

		public List<Column> Columns { get; } = new List<Column>();
		public List<Row> Rows { get; } = new List<Row>();
		public Style HeaderStyle { get; } = new Style();
		public int ColumnHeaderHeight, RowHeight;
		public bool ColumnHeadersVisible = true, HeaderVistaStyle, GridLines;
		public Font Font;
		public Color ForeColor, AlternatingForeColor, BackColor, AlternatingBackColor, GridLineColor, HeaderGridLineColor, SelectionBackColor, SelectionForeColor;
		public int ActiveRowIndex = -1;

		/// <summary>The row at y (relative to the grid), -1 on the header or below the rows.</summary>
		public int RowAt(float y)
		{
			float top = ColumnHeadersVisible ? ColumnHeaderHeight : 0;
			for (int i = 0; i < Rows.Count; i++)
			{
				// A row of Height 0 or less counts as 1 pixel, so every row takes a band. Example:
				// header 30 and two rows of 40: y 50 gives row 0, y 75 row 1, y 20 and y 120 give
				// -1.
				int h = Math.Max(1, Rows[i].Height);
				if (y >= top && y < top + h) return i;
				top += h;
			}
			return -1;
		}

		/// <summary>The y of the middle of a row, where a tap selects it.</summary>
		public int RowY(int row)
		{
			int top = ColumnHeadersVisible ? ColumnHeaderHeight : 0;
			// Same layout rule as RowAt: with the example above, row 1 gives 30 + 40 + 20 = 90. A
			// row outside Rows throws.
			for (int i = 0; i < row; i++) top += Math.Max(1, Rows[i].Height);
			return top + Math.Max(1, Rows[row].Height) / 2;
		}

		public void Refresh() => Invalidate();
	}

	public class TextBoxMasked : EditText
	{
		public enum HorizontalAlignment { Left, Center, Right }

		public TextBoxMasked(ClassAppBase app) : base(app) { }
		public HorizontalAlignment TextAlign { get; set; }
		/// <summary>
		/// A plain property starting at 100; it sets no input filter on the EditText, so typing
		/// past it is not stopped here.
		/// </summary>
		public int MaxLength { get; set; } = 100;
		public int Caret { get; set; }
		public bool ClipboardEnabled { get; set; }
		public int DecimalPlaces { get; set; }
		public bool FieldPreset { get; set; }
		public TestFlags FieldTest { get; set; }
		public bool FixedEntry { get; set; }
		public MyLabel Label { get; set; }
		public int LengthFieldDecimals { get; set; }
		public int Page { get; set; }
		public bool PointInput { get; set; }
		public MyLabelStyle Style { get; set; }
		public int TabIndex { get; set; }
		public ValidationType ValidateFor { get; set; }
		public ClassKeyboard Keyboard { get; set; }
		public bool AutoNext { get; set; }
		public Color BackColor
		{
			get => BackgroundColor;
			// Sets the background to a plain colour, replacing the view's background drawable.
			set => SetBackgroundColor(value);
		}
	}
}
