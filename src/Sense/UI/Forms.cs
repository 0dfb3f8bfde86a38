// Sense: the forms. FormBase is a full-screen window with a header; FormKeyb adds the on-screen keyboard and its
// named controls; FormDb edits a dataset's record through TextBoxDb fields.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Graphics;
using Android.Views;
using Android.Widget;

namespace Sense
{
	/// <summary>
	/// Full-screen window of the design size with a header bar. Subclasses add their controls to
	/// layoutmain.
	/// </summary>
	public class FormBase : Android.App.Dialog
	{
		public ClassAppBase theApp;
		protected readonly AbsoluteLayout layoutmain;
		public readonly AbsoluteLayout panelTop;
		public readonly MyIcon iconForm;
		public readonly MyLabel lbHeader;
		readonly MyButton btHeaderClose;
		public int Hilf;

		public FormBase(ClassAppBase app, int theme) : base(app, theme)
		{
			// Must come first: Width and Height below read theApp's factors.
			theApp = app;
			// Not cancelable, so the system back key does not close a form.
			SetCancelable(false);
			layoutmain = new AbsoluteLayout(app);
			layoutmain.LayoutParameters = new AbsoluteLayout.LayoutParams(Width, Height, 0, 0);
			layoutmain.SetBackgroundColor(app.BackColorForm);
			// Header height in pixels: 35 landscape, 50 portrait. The icon is square at that
			// height.
			int h = app.orientation == ClassAppBase.Orientation.Landscape ? 35 : 50;
			panelTop = new AbsoluteLayout(app) { Name = "panelTop" };
			panelTop.Bounds = new Rectangle(0, 0, Width, h);
			iconForm = new MyIcon(app) { Name = "iconForm" };
			iconForm.Bounds = new Rectangle(0, 0, h, h);
			lbHeader = new MyLabel(app) { Name = "lbHeader" };
			lbHeader.Bounds = new Rectangle(h + 5, 0, Width - 2 * h - 10, h);
			// Hidden unless ShowCloseButton is set. Its click goes to the overridable Close.
			btHeaderClose = new MyButton(app) { Name = "btClose", Text = "X", Visible = false };
			btHeaderClose.Bounds = new Rectangle(Width - h, 0, h, h);
			btHeaderClose.Click += (s, e) => Close();
			panelTop.AddView(iconForm);
			panelTop.AddView(lbHeader);
			panelTop.AddView(btHeaderClose);
			layoutmain.AddView(panelTop);
			SetContentView(layoutmain);
		}

		/// <summary>
		/// The form's name is its root view's name, which the host prints as the window title.
		/// </summary>
		public string Name
		{
			get => layoutmain.Name;
			set => layoutmain.Name = value;
		}

		/// <summary>
		/// Scaled pixels. For example, 1024 × 1.25 = 1280.
		/// </summary>
		public int Width => (int)(theApp.iDefaultWidth * theApp.fFactorX);
		public int Height => (int)(theApp.iDefaultHeight * theApp.fFactorY);
		public bool ShowCloseButton { set => btHeaderClose.Visible = value; }

		public event EventHandler<View.TouchEventArgs> Touch
		{
			add => layoutmain.Touch += value;
			remove => layoutmain.Touch -= value;
		}

		public void AddView(View view) => layoutmain.AddView(view);
		public void Invalidate() => layoutmain.Invalidate();

		protected virtual void Close() { }

		/// <summary>Runs each time the form is switched to.</summary>
		public virtual Task InitDialog() => Task.CompletedTask;

		/// <summary>Called by a modal window that this form opened, with its answer.</summary>
		public virtual void ModalAction(int type) { }

		/// <summary>The control of this form with that name, shown or not (the keyboard's keys are not controls).</summary>
		public View FindView(string name) => Find(layoutmain, name);

		/// <summary>
		/// Depth-first search, first match wins. A view named "keyboard" can itself be found, but
		/// its keys are not searched.
		/// </summary>
		static View Find(View view, string name)
		{
			if (view.Name == name) return view;
			if (view.Name == "keyboard") return null;
			if (view is ViewGroup g)
				for (int i = 0; i < g.ChildCount; i++)
				{
					var found = Find(g.GetChildAt(i), name);
					if (found != null) return found;
				}
			return null;
		}
	}

	/// <summary>
	/// Form with an on-screen keyboard and named control buttons. It keeps the list of its
	/// TextBoxDb fields for paging and tab order.
	/// </summary>
	public class FormKeyb : FormBase
	{
		public readonly ButtonKeyb btClose, btEnter, btDel, bt123, btUp, btDown, btLeft, btRight, btTab;
		readonly AbsoluteLayout panelKeyboard;
		readonly List<TextBoxDb> fields = new List<TextBoxDb>();

		public FormKeyb(ClassAppBase app, int theme) : base(app, theme)
		{
			// The named buttons sit outside the keyboard panel, so FindView reaches them and the
			// host lists them as controls, not keys.
			btClose = Named("btClose", (s, e) => btClose_Click(s, e));
			btEnter = Named("btEnter", (s, e) => btEnter_Click(s, e));
			btDel = Named("btDel", (s, e) => btDel_Click(s, e));
			bt123 = Named("bt123", (s, e) => bt123_Click(s, e));
			btUp = Named("btUp", async (s, e) => await MovePrev());
			btLeft = Named("btLeft", async (s, e) => await MovePrev());
			btDown = Named("btDown", async (s, e) => await MoveNext());
			btRight = Named("btRight", async (s, e) => await MoveNext());
			// The focused field's calculation is finished before moving to the next field.
			btTab = Named("btTab", async (s, e) => { await Focus(); NextField(LastFocused); });
			// Added after the named buttons. Its keys are rebuilt by ShowKeyboard.
			panelKeyboard = new AbsoluteLayout(app) { Name = "keyboard" };
			AddView(panelKeyboard);
		}

		ButtonKeyb Named(string name, EventHandler click)
		{
			var bt = new ButtonKeyb(theApp) { Name = name };
			bt.Click += click;
			AddView(bt);
			return bt;
		}

		/// <summary>The form's own keyboard, shown for fields without one.</summary>
		public ClassKeyboard Keyboard { get; set; }
		/// <summary>The keyboard shown now.</summary>
		public ClassKeyboard ActKeyboard { get; private set; }
		public TextBoxDb LastFocused { get; set; }
		public TextBoxDb CentralField { get; set; }
		public bool AutoNextPlane { get; set; } = true;
		/// <summary>Input moves on to the next empty field of the page.</summary>
		public bool SetNextEmptyField { get; set; }

		/// <summary>
		/// The header close button and btClose share one handler.
		/// </summary>
		protected override void Close() => btClose_Click(this, EventArgs.Empty);

		public virtual void btClose_Click(object sender, EventArgs e) { }
		public virtual void btEnter_Click(object sender, EventArgs e) { NextField(LastFocused); }
		/// <summary>Clears the focused field.</summary>
		protected virtual void btDel_Click(object sender, EventArgs e)
		{
			if (LastFocused == null) return;
			LastFocused.SetValue("");
			// Marked changed, so leaving the field recalculates what depends on it.
			LastFocused.Changed = true;
		}
		public virtual void bt123_Click(object sender, EventArgs e) { SetKeyboard(Keyboard); }

		public virtual Task MoveNext() { NextField(LastFocused); return Task.CompletedTask; }
		public virtual Task MovePrev() { NextField(LastFocused, -1); return Task.CompletedTask; }

		/// <summary>Calculations after a field was given a value.</summary>
		public virtual Task Calc(string lastfield) => Task.CompletedTask;

		public override async Task InitDialog()
		{
			// No field is focused after a switch, so Focus() and the move buttons do nothing until
			// one is chosen.
			LastFocused = null;
			if (Keyboard != null) SetKeyboard(Keyboard);
			await base.InitDialog();
		}

		public void SetKeyboard(ClassKeyboard keyboard)
		{
			ActKeyboard = keyboard;
			ShowKeyboard();
		}

		/// <summary>Lays out the keys of the shown keyboard (and the one shown with it) at the bottom of the form.</summary>
		public void ShowKeyboard()
		{
			// Keys are rebuilt from scratch on every keyboard change.
			panelKeyboard.RemoveAllViews();
			var boards = new List<ClassKeyboard>();
			// Follows With_Keyboard links. Contains stops a loop in the chain from adding a board
			// twice.
			for (var kb = ActKeyboard; kb != null && !boards.Contains(kb); kb = kb.With_Keyboard) boards.Add(kb);
			// Each board is as tall as its lowest key bottom. Example: two boards with bottoms 120
			// and 80 give a 200-pixel panel.
			int total = boards.Sum(b => b.keys.Length == 0 ? 0 : b.keys.Max(k => k.Y + k.Height));
			// Anchored to the form's bottom edge.
			panelKeyboard.Bounds = new Rectangle(0, Height - total, Width, total);
			int top = 0;
			foreach (var kb in boards)
			{
				foreach (var key in kb.keys)
				{
					// The name falls back from Control to EditBox to the label, which the host
					// uses to find keys.
					string label = kb.Label(key);
					// A key with Index below 0 is always enabled; others are enabled only with a
					// non-empty label.
					var bt = new Button(theApp)
					{
						Name = key.Control ?? key.EditBox ?? label,
						Text = label,
						Enabled = key.Index < 0 || label != "",
					};
					bt.Bounds = new Rectangle(key.X, top + key.Y, key.Width, key.Height);
					bt.SetBackgroundColor(key.BgrColor2);
					bt.SetTextColor(key.ForeColor);
					// Each key presses the board that laid it out.
					var board = kb;
					bt.Click += async (s, e) => await board.Press(key, this);
					panelKeyboard.AddView(bt);
				}
				// The next board starts below this one: with the example above, at 120.
				top += kb.keys.Length == 0 ? 0 : kb.keys.Max(k => k.Y + k.Height);
			}
		}

		internal void Register(TextBoxDb field)
		{
			// Registering twice has no effect.
			if (!fields.Contains(field)) fields.Add(field);
		}

		/// <summary>Shows the fields (and their labels) of one page, hides those of the others.</summary>
		internal void ShowPage(int page)
		{
			// Fields on page 0 and fields with a negative Top keep their visibility.
			foreach (var f in fields.Where(f => f.Page != 0 && f.Top >= 0))
			{
				f.Visible = f.Page == page;
				if (f.Label != null) f.Label.Visible = f.Page == page;
			}
		}

		/// <summary>Leaves the focused field: calculates what depends on it when its input changed.</summary>
		public async Task Focus()
		{
			var field = LastFocused;
			if (field == null) return;
			// The caliper field's pending input is calculated first, then the field's own.
			if (field.KluppeAktiv && field.KluppeField != null && field.KluppeField.Changed)
			{
				// Changed is cleared before awaiting Calc, so a re-entrant call does not calculate
				// the same input twice.
				field.KluppeField.Changed = false;
				await Calc(field.KluppeField.DbField.Name);
			}
			if (field.Changed)
			{
				field.Changed = false;
				await Calc(field.DbField.Name);
			}
		}

		/// <summary>Focuses the next (step 1) or previous (step -1) field of the page.</summary>
		public void NextField(TextBoxDb from, int step = 1)
		{
			if (from == null) return;
			// Multiplying by step reverses the order for -1. TabIndex 1, 2, 3 become -1, -2, -3
			// and are ordered 3, 2, 1.
			var page = fields.Where(f => f.Page == from.Page && f.Enabled && f.Visible && f.Top >= 0)
				.OrderBy(f => f.TabIndex * step).ToList();
			// The source field must be in the list (enabled, visible, on the page). Otherwise
			// nothing follows it. There is no wrap past the last field.
			var next = page.SkipWhile(f => f != from).Skip(1);
			// Only empty fields are taken when at least one later field is empty. Otherwise the
			// plain next field is used.
			if (SetNextEmptyField && next.Any(f => f.DbField.IsEmpty)) next = next.Where(f => f.DbField.IsEmpty);
			next.FirstOrDefault()?.Focus();
		}

		/// <summary>Types text into the focused field (or the caliper field behind it).</summary>
		public async Task Type(string text)
		{
			var field = LastFocused;
			if (field == null || !field.Enabled) return;
			// Caliper input goes to the caliper field, while LastFocused stays as it is.
			if (field.KluppeAktiv && field.KluppeField != null) field = field.KluppeField;
			// The first key after focusing replaces the old text instead of appending.
			string value = field.firstKey ? "" : field.Text;
			field.firstKey = false;
			// A full field ignores further keys.
			if (value.Length >= field.MaxLength) return;
			value += text;
			field.SetValue(value);
			field.Text = value;
			field.Changed = true;
			// Moves on automatically only when typing into the focused field itself, not into its
			// caliper field.
			if (field == LastFocused && field.AutoNext && value.Length >= field.MaxLength)
			{
				await Focus();
				NextField(field);
			}
		}

		/// <summary>Puts a value into a field, calculates what depends on it and moves on when asked.</summary>
		public async Task PutValue(TextBoxDb field, string value, bool next)
		{
			if (!field.Enabled) return;
			// The old field's pending calculation runs first when the value goes to another field.
			if (field != LastFocused) await Focus();
			field.SetValue(value);
			// Changed is cleared because Calc runs directly below.
			field.Changed = false;
			await Calc(field.DbField.Name);
			if (next && field.AutoNext)
			{
				// An explicit follow-up field takes precedence over tab order.
				if (field.AfterInputField != null) field.AfterInputField.Focus();
				else NextField(field);
			}
		}

		public void FillEdit()
		{
			foreach (var f in fields) f.Show();
		}

		public void ClearFields()
		{
			// The cast selects the string overload of SetValue.
			foreach (var f in fields) f.SetValue((string)null);
		}

		internal IEnumerable<TextBoxDb> Fields => fields;
	}

	/// <summary>
	/// Keyboard form bound to a ClassDataset record. The move buttons step through records.
	/// </summary>
	public class FormDb : FormKeyb
	{
		public FormDb(ClassAppBase app, int theme) : base(app, theme) { }

		public ClassDataset Dataset { get; set; }

		public ClassDbField Field(string name) => Dataset.Field(name);

		public virtual async Task Read()
		{
			Dataset.Read();
			FillEdit();
			await Task.CompletedTask;
		}

		/// <summary>Checks the input; the field to correct, or null when it may be saved.</summary>
		protected virtual Task<TextBoxDb> Test() => Task.FromResult<TextBoxDb>(null);

		public async Task<bool> SaveDs()
		{
			// The focused field's calculation runs before checking, so Test sees its final values.
			await Focus();
			TextBoxDb wrong = await Test();
			// The field to correct gets the focus, and nothing is saved.
			if (wrong != null)
			{
				wrong.Focus();
				return false;
			}
			Dataset.SaveDs();
			return true;
		}

		public override async Task MoveNext()
		{
			// Already at the end: no calculation and no move. After moving, the fields are
			// refilled only when a record was reached.
			if (Dataset.Eof) return;
			await Focus();
			Dataset.MoveNext();
			if (!Dataset.Eof) await Read();
		}

		public override async Task MovePrev()
		{
			if (Dataset.Bof) return;
			await Focus();
			Dataset.MovePrev();
			// Refills even when the move reached the beginning.
			await Read();
		}
	}

	/// <summary>An input field bound to a ClassDbField.</summary>
	public class TextBoxDb : TextBoxMasked
	{
		readonly FormKeyb form;
		/// <summary>
		/// Set on focus. The next typed key then replaces the text.
		/// </summary>
		internal bool firstKey;

		public TextBoxDb(ClassAppBase app, FormKeyb form) : base(app)
		{
			this.form = form;
			// Clicking calculates the previously focused field before taking the focus.
			Click += async (s, e) =>
			{
				await form.Focus();
				Focus();
			};
		}

		public ClassDbField DbField { get; set; }
		public TextBoxDb AfterInputField { get; set; }
		/// <summary>The input was typed since the field was focused and is not yet calculated.</summary>
		public bool Changed { get; set; }
		public bool KluppeAktiv { get; set; }
		public TextBoxDb KluppeField { get; set; }
		public bool bCanPressEnter { get; set; }

		public void SetProperties(ClassDbField field, int page, ClassKeyboard keyboard, MyLabel label, TextBoxDb afterInputField, int tabIndex)
		{
			DbField = field;
			Page = page;
			Keyboard = keyboard;
			Label = label;
			AfterInputField = afterInputField;
			TabIndex = tabIndex;
			// The input length follows the bound field's length.
			MaxLength = field.Length;
			form.Register(this);
			Show();
		}

		public void SetValue(string value)
		{
			if (DbField != null) DbField.strVal = value;
			Show();
		}

		public void SetValue(long? value)
		{
			if (DbField != null) DbField.lVal = value;
			Show();
		}

		/// <summary>
		/// Shows the field's value without spaces, or "" when unbound.
		/// </summary>
		internal void Show() => Text = DbField?.GetNoSpacesValue() ?? "";

		public void Focus()
		{
			// The field's page is shown first, so it is visible when it takes the focus.
			form.ShowPage(Page);
			form.LastFocused = this;
			firstKey = true;
			if (KluppeField != null) KluppeField.firstKey = true;   // the caliper's next reading starts anew too
			RequestFocus();
			// A field without its own keyboard gets the form's.
			form.SetKeyboard(Keyboard ?? form.Keyboard);
		}
	}
}
