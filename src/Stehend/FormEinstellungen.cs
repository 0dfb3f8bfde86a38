/*
 * Einstellungen: Hilf 1 Firmenkopf (FIRMENKOPF1_A..5_A), Hilf 2 Lizenznummer (LIC3) mit der Geräte-Seriennummer,
 * Hilf 3 die FTP-Einstellungen. Enter speichert in die Konfig, Schließen kehrt ohne Speichern zurück.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Sense;

namespace Stehend
{
	public class FormEinstellungen : FormDb
	{
		// Konfig-Eintrag, Beschriftung, Seite
		static readonly (string Name, string Text, int Page)[] Eintraege =
		{
			("FIRMENKOPF1_A", "Firmenkopf 1:", 1), ("FIRMENKOPF2_A", "Firmenkopf 2:", 1), ("FIRMENKOPF3_A", "Firmenkopf 3:", 1),
			("FIRMENKOPF4_A", "Firmenkopf 4:", 1), ("FIRMENKOPF5_A", "Firmenkopf 5:", 1),
			("LIC3", "Lizenznummer:", 2),
			("FTP_SERVER", "FTP-Server:", 4), ("FTP_PROTOKOLL", "Protokoll:", 4), ("FTP_PORT", "Port:", 4), ("FTP_USER", "Benutzer:", 4),
			("FTP_PASSWORD", "Passwort:", 4), ("FTP_FILES_DIR", "Verz. Daten:", 4), ("FTP_PRINT_DIR", "Verz. Ausdruck:", 4), ("FTP_CONFIG_DIR", "Verz. Konfig:", 4),
		};

		/// <summary>
		/// Index-aligned with Eintraege: fields[i] edits Eintraege[i].Name.
		/// </summary>
		readonly TextBoxDb[] fields = new TextBoxDb[Eintraege.Length];
		MyLabel lbSerial;
		FormBase formBack;

		public FormEinstellungen(ClassAppBase app, int theme) : base(app, theme)
		{
			iconForm.BackgroundImage = Keyboards.bmpKey;
			Keyboard = Keyboards.keyb_alpha;
			AutoNextPlane = false;
			bool quer = theApp.orientation == ClassAppBase.Orientation.Landscape;
			// One row counter per page, indexed by page number; only pages 1, 2 and 4 are used.
			int[] row = new int[5];
			for (int i = 0; i < Eintraege.Length; i++)
			{
				var e = Eintraege[i];
				// In landscape the third FTP entry (page 4, row 2) lands at y = 40 + 2 * 30 = 100.
				int y = (quer ? 40 : 65) + row[e.Page] * (quer ? 30 : 50);
				row[e.Page]++;
				var label = new MyLabel(theApp) { Name = "lb" + e.Name, Text = Globals.GetText(e.Text), Style = MyLabelStyle.BOLD };
				label.Bounds = new Rectangle(5, y, quer ? 300 : 220, quer ? 31 : 51);
				fields[i] = new TextBoxDb(theApp, this) { Name = "tb" + e.Name, AutoNext = true };
				fields[i].Bounds = new Rectangle(quer ? 305 : 220, y, quer ? 710 : 380, quer ? 31 : 51);
				// Each field gets its page and index i, and the index sets its order.
				fields[i].SetProperties(new ClassDbField(e.Name, ValidationType.None, 60, 0), e.Page, null, label, null, i);
				AddView(label);
				AddView(fields[i]);
			}
			lbSerial = new MyLabel(theApp) { Name = "lbSerial", Style = MyLabelStyle.INFO };
			// Sits one row below LIC3, the only entry of page 2, and is shown only there.
			lbSerial.Bounds = new Rectangle(5, quer ? 80 : 125, quer ? 1000 : 590, quer ? 31 : 51);
			AddView(lbSerial);
			Name = "FormEinstellungen";
		}

		public override async Task InitDialog()
		{
			await base.InitDialog();
			// The form to return to on Enter or Close.
			formBack = theApp.oldForm;
			lbHeader.Text = Globals.GetText(Hilf == 1 ? "Firmenkopf" : Hilf == 2 ? "Lizenzierung" : "FTP-Einstellungen");
			for (int i = 0; i < Eintraege.Length; i++)
				fields[i].SetValue(Globals.theApp.ReadKonfigString(Eintraege[i].Name));
			lbSerial.Text = "Seriennummer: " + ClassDbAppBase.SerialNumber;
			lbSerial.Visible = Hilf == 2;
			// Hilf 3 shows page 4, where the FTP entries are.
			int page = Hilf == 3 ? 4 : Hilf;
			fields.First(f => f.Page == page).Focus();
		}

		public override async void btEnter_Click(object sender, EventArgs e)
		{
			await Focus();
			// Only the page of the last focused field is saved; values on other pages are not
			// written.
			int page = LastFocused.Page;
			for (int i = 0; i < Eintraege.Length; i++)
				if (Eintraege[i].Page == page)
					Globals.theApp.WriteKonfig(Eintraege[i].Name, fields[i].DbField.GetNoSpacesValue());
			// Re-reads the settings so the new values take effect.
			Globals.theApp.ReadSettings();
			await theApp.SwitchToForm(formBack);
		}

		public override async void btClose_Click(object sender, EventArgs e)
		{
			// Close first switches back to the form's own keyboard, and only a second Close leaves
			// the form.
			if (ActKeyboard != Keyboard)
			{
				SetKeyboard(Keyboard);
				return;
			}
			await theApp.SwitchToForm(formBack);
		}
	}
}
