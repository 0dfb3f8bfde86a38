// Sense: a modal window over the active form, awaited until a button sets its answer; the message dialogs.
using System.Threading.Tasks;
using Android.Widget;

namespace Sense
{
	/// <summary>
	/// Dialog whose content is an absolute layout topped by a caption label; ShowDialog shows it
	/// and completes once something sets ret to a value other than None.
	/// </summary>
	public class MyDialog : Android.App.Dialog
	{
		public ClassAppBase theApp;
		public AbsoluteLayout layout;
		public MyLabel panel;
		/// <summary>
		/// Replaced on every ShowDialog so the dialog can be awaited again; TrySetResult lets only
		/// the first real answer of a showing complete it.
		/// </summary>
		TaskCompletionSource<DialogResult> answer = new TaskCompletionSource<DialogResult>();
		DialogResult result;

		public MyDialog(ClassAppBase app, string caption) : base(app, 0)
		{
			theApp = app;
			// Dismiss alone never completes answer, so if the back key could close the dialog,
			// ShowDialog would be left waiting.
			SetCancelable(false);
			layout = new AbsoluteLayout(app);
			layout.LayoutParameters = new FrameLayout.LayoutParams(-1, -1);
			panel = new MyLabel(app);
			panel.Name = "panel";
			panel.Text = caption;
			panel.SetBackgroundColor(app.BackColorKey);
			panel.SetTextColor(Android.Graphics.Color.White);
			layout.AddView(panel);
			SetContentView(layout);
		}

		/// <summary>The answer; setting it closes the dialog.</summary>
		public DialogResult ret
		{
			get => result;
			set
			{
				result = value;
				// Setting None only stores it and leaves the dialog open; a later answer in the
				// same showing changes ret but not what ShowDialog returns.
				if (value != DialogResult.None) answer.TrySetResult(value);
			}
		}

		public async Task<DialogResult> ShowDialog()
		{
			answer = new TaskCompletionSource<DialogResult>();
			result = DialogResult.None;
			// Focus is read before Show so the same view can get it back once the dialog closes;
			// it may be null.
			var focused = theApp.CurrentFocus;
			Show();
			DialogResult r = await answer.Task;
			Dismiss();
			focused?.RequestFocus();
			return r;
		}
	}

	/// <summary>The message dialogs of ClassAppBase: a text and one to three buttons.</summary>
	class MessageBox : MyDialog
	{
		public MessageBox(ClassAppBase app, string caption, string text, string[] buttons, DialogResult[] results, int focused) : base(app, caption)
		{
			int w = (int)(560 * app.fFactorX), h = (int)(300 * app.fFactorY);
			layout.LayoutParameters = new FrameLayout.LayoutParams(w, h);
			panel.Bounds = new Rectangle(0, 0, w, (int)(35 * app.fFactorY));
			var label = new MyLabel(app) { Name = "lbText", Text = text };
			label.Bounds = new Rectangle(10, (int)(45 * app.fFactorY), w - 20, (int)(160 * app.fFactorY));
			layout.AddView(label);
			// Buttons split the inner width evenly: with w 560 and three buttons, bw is 180, so
			// the lefts are 10, 190 and 370 and each button is 170 wide; results needs an entry
			// for each button.
			int bw = (w - 20) / buttons.Length;
			for (int i = 0; i < buttons.Length; i++)
			{
				var bt = new Button(app) { Name = "btAnswer" + (i + 1), Text = buttons[i] };
				bt.Bounds = new Rectangle(10 + i * bw, h - (int)(70 * app.fFactorY), bw - 10, (int)(55 * app.fFactorY));
				// Copied on each pass so each handler keeps its own result; a lambda reading
				// results[i] would see i after the loop has ended.
				DialogResult r = results[i];
				bt.Click += (s, e) => ret = r;
				layout.AddView(bt);
				if (i == focused) bt.RequestFocus();
			}
		}
	}
}
