/*
 * Texteditor (aus der Systeminfo): öffnet die Datei des Intents ("file") zum Bearbeiten und speichert sie.
 */
using System.IO;
using Android.App;
using Android.OS;
using Android.Widget;
using Sense;

namespace Stehend
{
	/// <summary>
	/// Edits a plain text file whose path comes from the Intent extra "file".
	/// </summary>
	public class EditorActivity : Activity
	{
		EditText tbText;
		string strFile;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			strFile = Intent.GetStringExtra("file");
			var layout = new AbsoluteLayout(this) { Name = "EditorActivity" };
			var lbFile = new TextView(this) { Name = "lbFile", Text = strFile };
			lbFile.Bounds = new Rectangle(0, 0, 1024, 35);
			// A missing file opens as empty text, and saving then creates it.
			tbText = new EditText(this) { Name = "tbText", Text = File.Exists(strFile) ? File.ReadAllText(strFile) : "" };
			tbText.Bounds = new Rectangle(0, 40, 1024, 480);
			var btSave = new Button(this) { Name = "btSpeichern", Text = Globals.GetText("Speichern") };
			btSave.Bounds = new Rectangle(200, 530, 250, 60);
			btSave.Click += (s, e) =>
			{
				// Overwrites the whole file with the edited text before the activity closes.
				File.WriteAllText(strFile, tbText.Text);
				Finish();
			};
			var btCancel = new Button(this) { Name = "btAbbruch", Text = Globals.GetText("Abbruch") };
			btCancel.Bounds = new Rectangle(574, 530, 250, 60);
			// Closes without writing anything, so the edits are lost.
			btCancel.Click += (s, e) => Finish();
			layout.AddView(lbFile);
			layout.AddView(tbText);
			layout.AddView(btSave);
			layout.AddView(btCancel);
			SetContentView(layout);
			tbText.RequestFocus();
		}
	}
}
