// Stand-in for Mono.Android (Android.Views, Android.Widget): views keep their state, layout params and children;
// Click and Touch fire when the host taps; PerformClick fires Click.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;

namespace Android.Views
{
	public enum ViewStates { Visible = 0, Gone = 8 }
	public enum StatusBarVisibility { }

	[Flags]
	public enum GravityFlags { CenterHorizontal = 1 }

	public enum MotionEventActions { Down = 0, Up = 1 }

	public class MotionEvent
	{
		readonly float x, y;
		public MotionEvent(MotionEventActions action, float x, float y) { Action = action; this.x = x; this.y = y; }
		public MotionEventActions Action { get; }
		public float GetX() => x;
		public float GetY() => y;
	}

	public class ViewGroupLayoutParams
	{
		public int Width, Height;
		public ViewGroupLayoutParams(int width, int height) { Width = width; Height = height; }
	}

	public class View
	{
		public View(Context context) { Context = context; }

		public Context Context { get; }
		/// <summary>The name the host shows and taps the view by (set by the Sense controls).</summary>
		public string Name { get; set; }
		public ViewGroup Parent { get; internal set; }
		public virtual bool Enabled { get; set; } = true;
		public ViewStates Visibility { get; set; } = ViewStates.Visible;
		public Color BackgroundColor { get; private set; } = Color.Transparent;
		public Drawable Background { get; private set; }
		public int PaddingLeft, PaddingTop, PaddingRight, PaddingBottom;

		ViewGroupLayoutParams layoutParameters;
		public virtual ViewGroupLayoutParams LayoutParameters
		{
			get => layoutParameters;
			set => layoutParameters = value;
		}

		public int Left
		{
			get => (layoutParameters as Android.Widget.AbsoluteLayout.LayoutParams)?.X ?? 0;
			set => Place(value, Top, Width, Height);
		}
		public int Top
		{
			get => (layoutParameters as Android.Widget.AbsoluteLayout.LayoutParams)?.Y ?? 0;
			set => Place(Left, value, Width, Height);
		}
		public int Width => layoutParameters?.Width ?? 0;
		public int Height => layoutParameters?.Height ?? 0;
		public int Right => Left + Width;
		public int Bottom => Top + Height;

		void Place(int x, int y, int w, int h) => layoutParameters = new Android.Widget.AbsoluteLayout.LayoutParams(w, h, x, y);

		public event EventHandler Click;
		public event EventHandler<TouchEventArgs> Touch;

		public bool PerformClick()
		{
			if (Click == null) return false;
			Click(this, EventArgs.Empty);
			return true;
		}

		public bool HasClickHandler => Click != null;
		public bool HasTouchHandler => Touch != null;

		/// <summary>Delivers a touch at (x, y) relative to the view, as Android does; true when handled.</summary>
		public bool DispatchTouch(MotionEvent e)
		{
			if (Touch == null) return false;
			var args = new TouchEventArgs(true, e);
			Touch(this, args);
			return args.Handled;
		}

		public void SetBackgroundColor(Color c) { BackgroundColor = c; Background = null; }
		public void SetBackgroundDrawable(Drawable d) { Background = d; }
		public void SetPadding(int l, int t, int r, int b) { PaddingLeft = l; PaddingTop = t; PaddingRight = r; PaddingBottom = b; }
		/// <summary>
		/// Always true, and it records the view as the activity's focus; Android returns false for
		/// a view that cannot take focus.
		/// </summary>
		public virtual bool RequestFocus()
		{
			if (Context is Android.App.Activity a) a.CurrentFocus = this;
			return true;
		}
		/// <summary>
		/// Empty body: nothing is drawn, whereas Android schedules a redraw.
		/// </summary>
		public virtual void Invalidate() { }
		public bool Post(Action action) { Android.App.UiThread.Post(action); return true; }
		public StatusBarVisibility SystemUiVisibility { get; set; }

		public class TouchEventArgs : EventArgs
		{
			public TouchEventArgs(bool handled, MotionEvent e) { Handled = handled; Event = e; }
			public bool Handled { get; set; }
			public MotionEvent Event { get; }
		}
	}

	public class ViewGroup : View
	{
		readonly List<View> children = new List<View>();
		public ViewGroup(Context context) : base(context) { }

		public int ChildCount => children.Count;
		public View GetChildAt(int i) => children[i];

		public virtual void AddView(View child)
		{
			child.Parent?.RemoveView(child);
			children.Add(child);
			child.Parent = this;
		}
		public void RemoveView(View child)
		{
			if (children.Remove(child)) child.Parent = null;
		}
		public void RemoveAllViews()
		{
			foreach (var c in children) c.Parent = null;
			children.Clear();
		}
		public class LayoutParams : ViewGroupLayoutParams
		{
			public LayoutParams(int width, int height) : base(width, height) { }
		}
	}
}

namespace Android.Widget
{
	using Android.Views;

	public class TextView : View
	{
		public TextView(Context context) : base(context) { }
		public virtual string Text { get; set; } = "";
		public Color CurrentTextColor { get; private set; } = Color.Black;
		public float TextSize { get; private set; } = 14;
		public Typeface Typeface { get; private set; } = Typeface.Default;
		public GravityFlags Gravity { get; set; }
		public bool SingleLine { get; private set; }
		public void SetTextColor(Color c) { CurrentTextColor = c; }
		/// <summary>
		/// The unit is ignored and the number is stored as given; Android converts the size by its
		/// unit before using it.
		/// </summary>
		public void SetTextSize(ComplexUnitType unit, float size) { TextSize = size; }
		public void SetTypeface(Typeface tf, TypefaceStyle style) { Typeface = Typeface.Create(tf, style); }
		public void SetSingleLine(bool single) { SingleLine = single; }
	}

	public class Button : TextView
	{
		public Button(Context context) : base(context) { }
	}

	public class EditText : TextView
	{
		public EditText(Context context) : base(context) { }
	}

	public class ImageView : View
	{
		public ImageView(Context context) : base(context) { }
		public int ImageResource { get; private set; }
		public void SetImageResource(int id) { ImageResource = id; }
	}

	public class ProgressBar : View
	{
		public ProgressBar(Context context) : base(context) { }
		public int Max { get; set; } = 100;
		public int Progress { get; set; }
	}

	public class FrameLayout : ViewGroup
	{
		public FrameLayout(Context context) : base(context) { }
		public new class LayoutParams : ViewGroup.LayoutParams
		{
			public LayoutParams(int width, int height) : base(width, height) { }
		}
	}

	public class AbsoluteLayout : ViewGroup
	{
		public AbsoluteLayout(Context context) : base(context) { }
		public new class LayoutParams : ViewGroup.LayoutParams
		{
			public int X, Y;
			public LayoutParams(int width, int height, int x, int y) : base(width, height) { X = x; Y = y; }
		}
	}

	public class ScrollView : FrameLayout
	{
		public ScrollView(Context context) : base(context) { }
	}
}
