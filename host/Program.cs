// The console host: does what Android's launcher does (creates Stehend.App and runs OnCreate), then reads the user's
// touches from standard input, one a line, and after each prints the screen.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Sense;

namespace Stehend.Host
{
	/// <summary>
	/// Host drives the app from a console. Start prepares the data folder and launches the app on
	/// the UI thread. Do turns one command into a tap, typed text, a GPS fix, a caliper reading or
	/// a back press. Screen renders the top window as text. After each command
	/// UiThread.RunUntilIdle drains the posted work, so the printed screen already shows the
	/// command's effects.
	/// </summary>
	public static class Host
	{
		public static void Main(string[] args)
		{
			// Without a data folder the host exits with code 2 before anything is started.
			if (args.Length < 1)
			{
				Console.Error.WriteLine("usage: host <data-folder>");
				Environment.Exit(2);
			}
			Start(args[0]);
			Console.WriteLine(Screen());
			string line;
			// ReadLine returns null at the end of input, which ends the loop the same way "quit"
			// does.
			while ((line = Console.ReadLine()) != null)
			{
				if (line.Trim() == "quit") break;
				Console.WriteLine("> " + line);
				Console.WriteLine(Do(line));
				// Once the last window is gone, for instance after the app finished, there is
				// nothing left to drive.
				if (WindowStack.Windows.Count == 0)
				{
					Console.WriteLine("(Programm beendet)");
					break;
				}
			}
			Environment.Exit(0);
		}

		/// <summary>Starts the app on the data folder, as the launcher does.</summary>
		public static void Start(string dataFolder)
		{
			Context.DataFolder = dataFolder;
			// the app's assets, as installing its package puts them
			string assets = Path.Combine(dataFolder, "assets");
			// Every file in the Assets folder next to the host is copied over the existing one on
			// each start, so the data folder holds the host's current set.
			Directory.CreateDirectory(assets);
			foreach (string file in Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "Assets")))
				File.Copy(file, Path.Combine(assets, Path.GetFileName(file)), true);
			// Emptying the window stack and the recorded view intents lets Start run again in the
			// same process without leftovers from an earlier run.
			WindowStack.Windows.Clear();
			Context.ViewIntents.Clear();
			UiThread.Install();
			// The activity is started from a posted action so that it runs on the installed UI
			// thread. RunUntilIdle then runs it, along with whatever it posts in turn.
			UiThread.Post(() => new Context().StartActivity(new Intent(null, typeof(App))));
			UiThread.RunUntilIdle();
		}

		/// <summary>Carries out one line of the user's and returns the screen after it.</summary>
		public static string Do(string line)
		{
			// A split count of 2 keeps the rest of the line whole, so "type hello world" gives the
			// command "type" and the argument "hello world".
			string[] parts = line.Trim().Split(' ', 2);
			string arg = parts.Length > 1 ? parts[1] : "";
			string error = null;
			switch (parts[0])
			{
				case "tap": error = Tap(arg); break;
				case "type": error = Type(arg); break;
				case "gps":
					// The numbers are parsed with the invariant culture, so a dot is the decimal
					// separator. "gps 48.1 11.5" feeds 0 as the third value, and fewer than two
					// numbers throws.
					string[] p = arg.Split(' ', StringSplitOptions.RemoveEmptyEntries);
					Android.Locations.LocationManager.Feed(double.Parse(p[0], System.Globalization.CultureInfo.InvariantCulture),
						double.Parse(p[1], System.Globalization.CultureInfo.InvariantCulture),
						p.Length > 2 ? float.Parse(p[2], System.Globalization.CultureInfo.InvariantCulture) : 0);
					break;
				case "caliper": Android.Bluetooth.BluetoothDevice.Feed(arg); break;
				// Back only reaches a top window whose owner is a Dialog. With another owner, or
				// no window at all, nothing happens.
				case "back": (WindowStack.Top?.Owner as Dialog)?.OnBackPressed(); break;
				default: error = "unknown command: " + parts[0]; break;
			}
			UiThread.RunUntilIdle();
			return (error != null ? "! " + error + "\n" : "") + Screen();
		}

		static View Root => WindowStack.Top?.Root;

		/// <summary>The shown views of the top window, with their position in it.</summary>
		static IEnumerable<(View View, int X, int Y)> Shown(View view, int x, int y)
		{
			// A view that is not visible, or sits at a negative top, is skipped together with all
			// its children. Offsets add up, so each position is relative to the offset passed for
			// the root.
			if (view == null || view.Visibility != ViewStates.Visible || view.Top < 0) yield break;
			x += view.Left;
			y += view.Top;
			yield return (view, x, y);
			if (view is ViewGroup g)
				for (int i = 0; i < g.ChildCount; i++)
					foreach (var v in Shown(g.GetChildAt(i), x, y))
						yield return v;
		}

		static string TextOf(View v) => (v as TextView)?.Text?.Trim() ?? "";

		static bool InKeyboard(View v)
		{
			for (var p = v.Parent; p != null; p = p.Parent)
				if (p.Name == "keyboard") return true;
			return false;
		}

		static string Tap(string target)
		{
			// Starting from minus the root's own offset puts the root at 0,0.
			var shown = Shown(Root, -Root?.Left ?? 0, -Root?.Top ?? 0).ToList();
			// A name match among enabled views with a click or touch handler wins first. Only then
			// is the trimmed text tried, and that view must have a click handler.
			var match = shown.FirstOrDefault(v => v.View.Name == target && v.View.Enabled && (v.View.HasClickHandler || v.View.HasTouchHandler));
			if (match.View == null)
				match = shown.FirstOrDefault(v => TextOf(v.View) == target && v.View.Enabled && v.View.HasClickHandler);
			if (match.View != null)
			{
				if (match.View.HasClickHandler) match.View.PerformClick();
				else TouchFree(match.View);
				return null;
			}
			// As a last resort, a grid row with a cell whose trimmed text equals the target is
			// touched at half the grid's width, at that row's y.
			foreach (var (view, _, _) in shown)
				if (view is MyGrid grid)
					for (int i = 0; i < grid.Rows.Count; i++)
						if (grid.Rows[i].StringData != null && grid.Rows[i].StringData.Any(c => c?.Trim() == target))
						{
							Touch(grid, grid.Width / 2, grid.RowY(i));
							return null;
						}
			return "nothing to tap: " + target;
		}

		/// <summary>A touch on the first spot of the view that none of its shown children covers.</summary>
		static void TouchFree(View view)
		{
			var children = view is ViewGroup g ? Enumerable.Range(0, g.ChildCount).Select(g.GetChildAt).Where(c => c.Visibility == ViewStates.Visible).ToList() : new List<View>();
			// The view is scanned in 10-pixel cells, row by row, and the centre of the first cell
			// that no visible child overlaps is touched. For a 30×20 view with a child spanning x
			// 0..20, the cells at x 0 and 10 overlap it and x 20 is free, so the touch lands at
			// 25,5. If every cell is covered, no touch is made.
			for (int y = 0; y < Math.Max(10, view.Height); y += 10)
				for (int x = 0; x < Math.Max(10, view.Width); x += 10)
					if (!children.Any(c => x + 10 > c.Left && x < c.Right && y + 10 > c.Top && y < c.Bottom))
					{
						Touch(view, x + 5, y + 5);
						return;
					}
		}

		static void Touch(View view, int x, int y)
		{
			// A down and an up at the same point make up one tap.
			view.DispatchTouch(new MotionEvent(MotionEventActions.Down, x, y));
			view.DispatchTouch(new MotionEvent(MotionEventActions.Up, x, y));
		}

		/// <summary>Taps the keyboard key of each character (shifting when needed); without a keyboard, types into the focused field.</summary>
		static string Type(string text)
		{
			foreach (char c in text)
			{
				string ch = c.ToString();
				// The keys are gathered anew for each character, because a key press may lay the
				// keyboard out again.
				var keys = Shown(Root, 0, 0).Select(v => v.View).Where(InKeyboard).ToList();
				// When no keyboard key is shown, the character goes straight onto the focused
				// EditText.
				if (keys.Count == 0 && Focused() is EditText edit)
				{
					edit.Text += ch;
					continue;
				}
				var key = keys.FirstOrDefault(k => (k as TextView)?.Text == ch && k.Enabled);
				// If no enabled key shows the character, Shift is pressed once and the keys are
				// searched again after the relayout. This second search does not check Enabled.
				if (key == null && keys.FirstOrDefault(k => k.Name == "btShift") is View shift)
				{
					shift.PerformClick();
					UiThread.RunUntilIdle(50);
					key = Shown(Root, 0, 0).Select(v => v.View).Where(InKeyboard).FirstOrDefault(k => (k as TextView)?.Text == ch);
				}
				// Typing stops at the first character that has no key, and the characters before
				// it stay typed.
				if (key == null) return "no key for '" + ch + "'";
				key.PerformClick();
				UiThread.RunUntilIdle(50);
			}
			return null;
		}

		static View Focused()
		{
			var focus = Activity.Running.LastOrDefault()?.CurrentFocus;
			// The activity's focus counts only when that view is among the shown views of the top
			// window.
			return focus != null && Shown(Root, 0, 0).Any(v => v.View == focus) ? focus : null;
		}

		/// <summary>The top window's shown views with their names and texts, the focused field and the keyboard's keys.</summary>
		public static string Screen()
		{
			var sb = new StringBuilder();
			if (Root == null) return "(kein Fenster)";
			sb.AppendLine("=== " + (Root.Name ?? WindowStack.Top.Owner.GetType().Name) + " ===");
			var keys = new List<string>();
			foreach (var (view, _, _) in Shown(Root, 0, 0))
			{
				if (view == Root || view.Name == "keyboard") continue;
				if (InKeyboard(view))
				{
					string label = TextOf(view).Replace("\n", " ").Trim();
					// A key with no text, or with text equal to its name, is listed by its name.
					// Keys named bt… or tb…, and page_up or page_down, are listed as name and
					// label, and the others by label alone. So a key btEnter showing "OK" appears
					// as "btEnter OK".
					keys.Add(label != "" && label != view.Name ? (view.Name != label && !view.Name.StartsWith("bt") && !view.Name.StartsWith("tb") && view.Name != "page_up" && view.Name != "page_down" ? label : view.Name + " " + label) : view.Name);
					continue;
				}
				if (view is MyGrid grid)
				{
					sb.AppendLine("Grid " + grid.Name + ": " + string.Join(" | ", grid.Columns.Select(c => c.HeaderText)));
					for (int i = 0; i < grid.Rows.Count; i++)
						sb.AppendLine((i == grid.ActiveRowIndex ? "  > " : "    ") + string.Join(" | ", (grid.Rows[i].StringData ?? new string[0]).Select(s => s?.Trim())));
					continue;
				}
				string text = TextOf(view);
				// Unnamed views without text are left out.
				if (view.Name == null && text == "") continue;
				string kind = view is EditText ? "Feld" : view is Button ? "Knopf" : view is TextView ? "Text" : view.GetType().Name;
				sb.AppendLine(kind + " " + (view.Name ?? "") + (view.Enabled ? "" : " (aus)") + ": " + text.Replace("\r\n", " / ").Replace("\n", " / "));
			}
			var focused = Focused();
			if (focused != null) sb.AppendLine("Fokus: " + (focused.Name ?? TextOf(focused)));
			if (keys.Count > 0) sb.AppendLine("Tastatur: " + string.Join(" | ", keys));
			if (Globals.theApp?.WaitCursor == true) sb.AppendLine("(Sanduhr)");
			foreach (var intent in Context.ViewIntents) sb.AppendLine("Geöffnet: " + intent.Data + " (" + intent.Type + ")");
			// The intents are cleared once printed, so each is reported only once.
			Context.ViewIntents.Clear();
			return sb.ToString().TrimEnd();
		}
	}
}
