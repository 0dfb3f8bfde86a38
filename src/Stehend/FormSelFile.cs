/*
 * Listen-Auswahl: die Listen im Grid, neue Liste, Listenkopf, Holzaufnahme, Auswertung, Listeninfo, Liste löschen.
 */
using System;
using System.Threading.Tasks;
using Android.Graphics;
using Sense;

namespace Stehend
{
	public class FormSelFile : FormKeyb
	{
		MyGrid myGrid1;
		MyButton btNeu, btKopf, btHolz, btAuswertung, btInfo;
		ButtonKeyb btAnfang, btEnde;
		/// <summary>
		/// A one-shot 100 ms timer; its Elapsed event runs off the UI thread, so the load is passed
		/// to RunOnUiThread.
		/// </summary>
		public System.Timers.Timer timer2;

		public FormSelFile(ClassAppBase app, int theme) : base(app, theme)
		{
			InitializeComponent();
			iconForm.BackgroundImage = Keyboards.bmpOpen;
			lbHeader.Text = Globals.GetText("Listen-Auswahl");
			Keyboard = Keyboards.keyb_selfile;
			btNeu.ImageDefault = Keyboards.bmpNew;
			btKopf.ImageDefault = Keyboards.bmpListenkopf;
			btHolz.ImageDefault = Keyboards.bmpWood;
			btAuswertung.ImageDefault = Keyboards.bmpPrinter;
			btInfo.ImageDefault = Keyboards.bmpInfo;
			if (theApp.orientation == ClassAppBase.Orientation.Landscape)
			{
				myGrid1.Bounds = new Rectangle(10, 45, 1004, 330);
				btNeu.Bounds = new Rectangle(30, 400, 170, 120);
				btKopf.Bounds = new Rectangle(225, 400, 170, 120);
				btHolz.Bounds = new Rectangle(420, 400, 170, 120);
				btAuswertung.Bounds = new Rectangle(615, 400, 170, 120);
				btInfo.Bounds = new Rectangle(810, 400, 170, 120);
			}
			else
			{
				myGrid1.Bounds = new Rectangle(5, 60, 590, 600);
				btNeu.Bounds = new Rectangle(0, 700, 120, 150);
				btKopf.Bounds = new Rectangle(120, 700, 120, 150);
				btHolz.Bounds = new Rectangle(240, 700, 120, 150);
				btAuswertung.Bounds = new Rectangle(360, 700, 120, 150);
				btInfo.Bounds = new Rectangle(480, 700, 120, 150);
			}
			myGrid1.ColumnHeaderHeight = (int)(40 * theApp.fFactorY);
			myGrid1.RowHeight = (int)(35 * theApp.fFactorY);

			timer2 = new System.Timers.Timer(100) { AutoReset = false };
			timer2.Elapsed += (s, e) => theApp.RunOnUiThread(async () => await KonfigurationLaden());
		}

		/// <summary>Lädt die Stammdaten-Datei neu (Funktionen: "Konfiguration laden").</summary>
		async Task KonfigurationLaden()
		{
			theApp.ShowWaitCursor(true);
			bool bOk = await Globals.theApp.LoadStammdaten();
			theApp.ShowWaitCursor(false);
			// Only success is reported here; LoadStammdaten shows its own error messages.
			if (bOk)
				await theApp.ShowMessageOk(Globals.GetText("Konfiguration wurde geladen!"));
		}

		public override async Task InitDialog()
		{
			await base.InitDialog();
			// Rebuilds the grid from the list headers after each entry into the form.
			Globals.theApp.dsKopfdaten.Reset(null);
			myGrid1.Rows.Clear();
			myGrid1.ActiveRowIndex = -1;
			var ds = Globals.theApp.dsKopfdaten;
			for (ds.MoveFirst(); !ds.Eof; ds.MoveNext())
			{
				var row = new MyGrid.Row(new[] { ds.Load("LISTE_NR").GetNoSpacesValue(), ds.Load("ZUSATZ_A").GetNoSpacesValue(), ds.Load("DATUM_A").GetNoSpacesValue(), ds.Load("REGION_A").GetNoSpacesValue() });
				row.Height = myGrid1.RowHeight;
				myGrid1.Rows.Add(row);
				// The current list stays selected. Otherwise the first row is selected, and with
				// no rows the selection is -1.
				if (ds.Identity == Globals.ID_File)
					myGrid1.ActiveRowIndex = myGrid1.Rows.Count - 1;
			}
			if (myGrid1.ActiveRowIndex < 0 && myGrid1.Rows.Count > 0)
				myGrid1.ActiveRowIndex = 0;
			Select(myGrid1.ActiveRowIndex);
		}

		/// <summary>Macht die Liste der Zeile zur aktuellen (dsKopfdaten und Globals.ID_File).</summary>
		void Select(int row)
		{
			myGrid1.ActiveRowIndex = row;
			if (row < 0)
			{
				Globals.ID_File = -1;
				return;
			}
			// The grid rows are filled in dataset order, so the row index is also the dataset
			// index.
			Globals.theApp.dsKopfdaten.Index = row;
			Globals.theApp.dsKopfdaten.Read();
			Globals.ID_File = Globals.theApp.dsKopfdaten.Identity;
			myGrid1.Refresh();
		}

		async Task<bool> Selected()
		{
			// Selects the row again so that dsKopfdaten is positioned on it before the next form
			// opens.
			if (myGrid1.ActiveRowIndex >= 0)
			{
				Select(myGrid1.ActiveRowIndex);
				return true;
			}
			await theApp.ShowMessageOk(Globals.GetText("Keine Liste ausgewählt!"));
			return false;
		}

		public override Task MoveNext()
		{
			// At the last row it only gives a sound.
			if (myGrid1.ActiveRowIndex < myGrid1.Rows.Count - 1) Select(myGrid1.ActiveRowIndex + 1);
			else theApp.PlayHard();
			return Task.CompletedTask;
		}

		public override Task MovePrev()
		{
			if (myGrid1.ActiveRowIndex > 0) Select(myGrid1.ActiveRowIndex - 1);
			else theApp.PlayHard();
			return Task.CompletedTask;
		}

		void btAnfang_Click(object sender, EventArgs e) => Select(myGrid1.Rows.Count > 0 ? 0 : -1);
		/// <summary>
		/// With an empty grid this selects -1 and clears Globals.ID_File.
		/// </summary>
		void btEnde_Click(object sender, EventArgs e) => Select(myGrid1.Rows.Count - 1);

		public override async void btClose_Click(object sender, EventArgs e)
		{
			await theApp.SwitchToForm(Globals.theApp.formMain);
		}

		async void btNeu_Click(object sender, EventArgs e)
		{
			// No current list is set when the header form opens.
			Globals.ID_File = -1;
			await theApp.SwitchToForm(Globals.theApp.formKopf);
		}

		async void btKopf_Click(object sender, EventArgs e)
		{
			if (await Selected())
				await theApp.SwitchToForm(Globals.theApp.formKopf);
		}

		public override async void btEnter_Click(object sender, EventArgs e)
		{
			if (await Selected())
				await theApp.SwitchToForm(Globals.theApp.formHolz);
		}

		async void btAuswertung_Click(object sender, EventArgs e)
		{
			if (await Selected())
				await theApp.SwitchToForm(new FormEvalDisp(theApp, 0));
		}

		async void btInfo_Click(object sender, EventArgs e)
		{
			if (await Selected())
				await theApp.SwitchToForm(new FormInfo(theApp, 0));
		}

		/// <summary>Löscht die gewählte Liste mit ihren Holzdaten.</summary>
		protected override async void btDel_Click(object sender, EventArgs e)
		{
			if (!await Selected())
				return;
			string strListe = Globals.theApp.dsKopfdaten.Load("LISTE_NR").GetNoSpacesValue();
			if (await theApp.ShowMessageYesNo1(Globals.GetText("Liste 'xxx' mit allen Holzdaten wirklich löschen?").Replace("xxx", strListe)) != DialogResult.Yes)
				return;
			var holz = Globals.theApp.dsHolzdaten;
			// Restricts Holzdaten to the rows of the selected list; each DeleteDs removes the
			// current row until none are left.
			holz.Reset("ID_FILE = " + Globals.ID_File);
			while (!holz.Eof)
				holz.DeleteDs();
			// The header row is deleted last, with dsKopfdaten still on the row Selected
			// positioned.
			Globals.theApp.dsKopfdaten.DeleteDs();
			Globals.ID_File = -1;
			// Rebuilds the grid and selects the first remaining list.
			await InitDialog();
		}

		/// <summary>
		/// Creates and adds the controls; their bounds are set afterwards by the constructor
		/// according to the orientation.
		/// </summary>
		private void InitializeComponent()
		{
			myGrid1 = new MyGrid(theApp);
			myGrid1.Name = "myGrid1";
			foreach (string strHeader in new[] { "Liste", "Zusatz", "Datum", "Region" })
				myGrid1.Columns.Add(new MyGrid.Column { HeaderText = strHeader, Alignment = MyGrid.Alignment.Center, GridLine = true, HeaderStyle = "HeaderStyle" });
			myGrid1.Touch += (s, e) => Select(myGrid1.ActiveRowIndex);

			btNeu = Button("btNeu", "Neue Liste", btNeu_Click);
			btKopf = Button("btKopf", "Listenkopf", btKopf_Click);
			btHolz = Button("btHolz", "Holzaufnahme", (s, e) => btEnter_Click(s, e));
			btAuswertung = Button("btAuswertung", "Auswertung", btAuswertung_Click);
			btInfo = Button("btInfo", "Listeninfo", btInfo_Click);
			btAnfang = new ButtonKeyb(theApp) { Name = "btAnfang" };
			btAnfang.Click += btAnfang_Click;
			btEnde = new ButtonKeyb(theApp) { Name = "btEnde" };
			btEnde.Click += btEnde_Click;

			AddView(myGrid1);
			AddView(btAnfang);
			AddView(btEnde);
			Name = "FormSelFile";
		}

		MyButton Button(string strName, string strText, EventHandler click)
		{
			// Each button is added to the form here, with its text translated and the shared
			// "Listenauswahl" background.
			var bt = new MyButton(theApp) { Name = strName, Text = Globals.GetText(strText), Style = 2 };
			bt.ImageBackground = Globals.theApp.GetButtonBackground("Listenauswahl");
			bt.Click += click;
			AddView(bt);
			return bt;
		}
	}
}
