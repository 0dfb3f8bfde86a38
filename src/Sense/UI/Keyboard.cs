// Sense: the on-screen keyboards. A key types its text into the focused field, puts a selection value into the field
// the keyboard names, turns pages, focuses the field it names, or presses the form's control it names.
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.Graphics;

namespace Sense
{
	public class ClassKey
	{
		public int X, Y, Width, Height;
		public string Text1, Text2, Control, EditBox;
		public int Style;
		public Font Font;
		public Color ForeColor, BgrColor1, BgrColor2;
		public int? Icon, Icon_Pressed;
		/// <summary>The place of a selection key on its page, -1 for the other keys.</summary>
		public int Index = -1;

		ClassKey(int x, int y, int w, int h) { X = x; Y = y; Width = w; Height = h; }

		/// <summary>A key that presses the control, or focuses the field, that it names.</summary>
		public ClassKey(int x, int y, int w, int h, string text1, string control, string editBox, int style, Font font, Color fore, Color bgr1, Color bgr2, int? icon, int? iconPressed)
			: this(x, y, w, h)
		{
			Text1 = text1; Control = control; EditBox = editBox; Style = style; Font = font; ForeColor = fore; BgrColor1 = bgr1; BgrColor2 = bgr2; Icon = icon; Icon_Pressed = iconPressed;
		}

		public ClassKey(int x, int y, int w, int h, string text1, string control, string editBox, int style, int? icon)
			: this(x, y, w, h, text1, control, editBox, style, null, Color.Black, Color.White, Color.White, icon, icon) { }

		/// <summary>A typing key: text2 normally, text1 shifted.</summary>
		public ClassKey(int x, int y, int w, int h, string text1, string text2, int style, Font font, Color fore, Color bgr1, Color bgr2, int? icon = null)
			: this(x, y, w, h)
		{
			Text1 = text1; Text2 = text2; Style = style; Font = font; ForeColor = fore; BgrColor1 = bgr1; BgrColor2 = bgr2; Icon = icon; Icon_Pressed = icon;
		}

		public ClassKey(int x, int y, int w, int h, string text1, string text2, int style, Font font)
			: this(x, y, w, h, text1, text2, style, font, Color.Black, Color.White, Color.White) { }

		/// <summary>A selection key: the index-th entry of the keyboard's page.</summary>
		public ClassKey(int x, int y, int w, int h, int index, int style, Font font, Color fore, Color bgr1, Color bgr2)
			: this(x, y, w, h)
		{
			Index = index; Style = style; Font = font; ForeColor = fore; BgrColor1 = bgr1; BgrColor2 = bgr2;
		}

		public bool IsTyping => Text2 != null && Control == null && EditBox == null;
	}

	public class ClassKeyboard
	{
		public ClassKey[] keys;
		public string[] text_array;
		public string[] value_text_array;
		public int act_page = 1;
		public int tot_pages = 1;
		public readonly int page_length;
		/// <summary>The field the selection keys fill (null: the focused field).</summary>
		public string EditBox;
		/// <summary>A keyboard shown together with this one.</summary>
		public ClassKeyboard With_Keyboard;
		public bool Shift;

		public ClassKeyboard(ClassKey[] keys)
		{
			this.keys = keys;
			page_length = keys.Count(k => k.Index >= 0);
		}

		int Entry(ClassKey key) => (act_page - 1) * page_length + key.Index;

		/// <summary>What the key shows.</summary>
		public string Label(ClassKey key)
		{
			if (key.Index >= 0)
			{
				int i = Entry(key);
				return text_array != null && i < text_array.Length ? text_array[i] ?? "" : "";
			}
			if (key.IsTyping) return Shift ? key.Text1 : key.Text2;
			return key.Text1 ?? "";
		}

		public async Task Press(ClassKey key, FormKeyb form)
		{
			if (key.Index >= 0)
			{
				int i = Entry(key);
				string[] values = value_text_array ?? text_array;
				if (values == null || i >= values.Length || string.IsNullOrEmpty(values[i])) return;
				TextBoxDb field = (EditBox != null ? form.FindView(EditBox) as TextBoxDb : null) ?? form.LastFocused;
				if (field != null) await form.PutValue(field, values[i], true);
				return;
			}
			switch (key.Control)
			{
				case "page_up":
					if (act_page > 1) act_page--;
					form.ShowKeyboard();
					return;
				case "page_down":
					if (act_page < tot_pages) act_page++;
					form.ShowKeyboard();
					return;
				case "btShift":
					Shift = !Shift;
					form.ShowKeyboard();
					return;
			}
			if (key.IsTyping)
			{
				await form.Type(Label(key));
				if (Shift) { Shift = false; form.ShowKeyboard(); }
				return;
			}
			if (key.Control != null)
			{
				var view = form.FindView(key.Control);
				if (view is TextBoxDb field) await form.PutValue(field, key.Text1, false);
				else view?.PerformClick();
				return;
			}
			if (key.EditBox != null && form.FindView(key.EditBox) is TextBoxDb target)
			{
				await form.Focus();
				target.Focus();
			}
		}

		/// <summary>Shows the changed key anew.</summary>
		public void Refresh(int index, FormBase form)
		{
			if (form is FormKeyb f && (f.ActKeyboard == this || f.ActKeyboard?.With_Keyboard == this)) f.ShowKeyboard();
		}
	}
}
