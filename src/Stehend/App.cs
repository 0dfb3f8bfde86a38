/*
 * Die Anwendung: die Haupt-Activity (Globals.theApp). Liest die Ausrichtung, setzt die Pfade, zeigt FormInit
 * beim Öffnen/Anlegen der Datenbank, lädt beim ersten Start die Stammdaten, legt Tastaturen und Formulare an
 * und wechselt zu FormMain.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Locations;
using Android.OS;
using Android.Views;
using Sense;

namespace Stehend
{
	public partial class App : ClassDbAppBase, ILocationListener
	{
		/// <summary>
		/// Created in OnCreate once the database and keyboards exist; formGps is not among them
		/// there, and OnLocationChanged allows for it being null.
		/// </summary>
		public FormMain formMain;
		public FormSelFile formSelFile;
		public FormSysinfo formSysinfo;
		public FormFmenu formFmenu;
		public FormEinstellungen formEinstellungen;
		public FormRegion formRegion;
		public FormKopf formKopf;
		public FormHolz formHolz;
		public FormFavoriten formFavoriten;
		public FormGps formGps;

		public int iTrial = 30;
		/// <summary>
		/// Days elapsed since the first start kept in the preferences: 0 on that day, rising by one
		/// each day after.
		/// </summary>
		public long lDaysLeft;
		public string strAusdruckEinstellen;
		public bool bAusdruckAnzeige;
		public bool bGeoViewer;
		public Color prevgrid = GetColor("#f0f0f0");
		public string strLat, strLong, strOldLat, strOldLong;
		public bool bGpsDetected;
		public bool GpsRunning;

		public override string AppText => "Mobile Stehenderfassung-NG";

		protected override async void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			Globals.theApp = this;

			ISharedPreferences prefs = GetSharedPreferences("MSNG", FileCreationMode.Private);
			string strOrientation = prefs.GetString("ORIENTATION", "");
			if (strOrientation == "")
			{
				// Only on the first start: a screen at least as wide as high picks Landscape, e.g.
				// 1080 wide by 1920 high gives Portrait; the choice is stored so later starts keep
				// it.
				strOrientation = Resources.DisplayMetrics.WidthPixels >= Resources.DisplayMetrics.HeightPixels ? "Landscape" : "Portrait";
				prefs.Edit().PutString("ORIENTATION", strOrientation).Commit();
			}
			// The stored text is parsed as a ScreenOrientation member name, so it must be one,
			// such as Landscape or Portrait, or Enum.Parse throws. Any name ending in Portrait
			// gives the portrait layout, any other the landscape one.
			RequestedOrientation = Enum.Parse<ScreenOrientation>(strOrientation);
			InitScreen(strOrientation.EndsWith("Portrait") ? Orientation.Portrait : Orientation.Landscape);

			// Exchange files (backups, exports, printouts, master data) live on external storage,
			// while the database sits in the app's private files directory.
			Globals.programpath = Path.Combine(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, "MobileStehend");
			Globals.backuppath = Path.Combine(Globals.programpath, "Backup");
			Globals.exportpath = Path.Combine(Globals.programpath, "Export");
			Globals.ausdruckpath = Path.Combine(Globals.programpath, "Ausdruck");
			Globals.stammdaten = Path.Combine(Globals.programpath, "Stammdaten.txt");
			dbfile = Path.Combine(FilesDir.AbsolutePath, "Stehend");
			Globals.konvert_db = Path.Combine(FilesDir.AbsolutePath, "Konvert" + Globals.dbext);
			foreach (string path in new[] { Globals.backuppath, Globals.exportpath, Globals.ausdruckpath })
				Directory.CreateDirectory(path);
			// An asset is copied only when its file is missing, so files edited on the device are
			// kept.
			foreach (string name in new[] { "Stehend.ini", "Stammdaten.txt" })
				if (!File.Exists(Path.Combine(Globals.programpath, name)))
					using (Stream asset = Assets.Open(name), file = File.Create(Path.Combine(Globals.programpath, name)))
						asset.CopyTo(file);

			FormInit formInit = new FormInit(this, 0);
			formInit.Show();
			formInit.lbProgress.Text = Globals.GetText("Datenbank wird geöffnet...");
			// Yields back to the UI thread so the progress form can appear before the blocking
			// database work.
			await Task.Yield();

			// The Konvert database is rebuilt on every start and serves as the empty template for
			// a new or replaced main database.
			if (File.Exists(Globals.konvert_db)) File.Delete(Globals.konvert_db);
			CreateDatabase(Globals.konvert_db);
			// 1 when no database file exists yet; the fresh template is then copied in as the main
			// database.
			Globals.iErstinitialisierung = File.Exists(dbfile + Globals.dbext) ? 0 : 1;
			if (Globals.iErstinitialisierung == 1)
				File.Copy(Globals.konvert_db, dbfile + Globals.dbext);
			OpenConnection();
			// A database that fails CheckDb is replaced by the template and treated like a first
			// start; the connection is closed first because CloseConnection also clears the pools
			// holding the file.
			if (!await CheckDb())
			{
				CloseConnection();
				File.Delete(dbfile + Globals.dbext);
				File.Copy(Globals.konvert_db, dbfile + Globals.dbext);
				OpenConnection();
				Globals.iErstinitialisierung = 1;
			}
			// Called only once the final database is open, after any replacement above.
			OpenDatasets();
			formInit.Inc(30);

			// A missing and a replaced database both count as a first start here and go through
			// LoadStammdaten.
			if (Globals.iErstinitialisierung == 1)
			{
				formInit.lbProgress.Text = Globals.GetText("Stammdaten werden geladen...");
				await LoadStammdaten();
			}
			else
				FillStammdaten();
			formInit.Inc(60);

			// der erste Start zählt für den Demo-Zeitraum; er steht außerhalb der Datenbank, die Rücksicherungen ersetzen
			if (prefs.GetString("ERSTSTART", "") == "")
				prefs.Edit().PutString("ERSTSTART", DateTime.Today.ToString("yyyy-MM-dd")).Commit();
			// Parses the stored yyyy-MM-dd day; a first start three days ago gives 3.
			lDaysLeft = (long)(DateTime.Today - DateTime.Parse(prefs.GetString("ERSTSTART", ""))).TotalDays;
			ReadSettings();

			formInit.lbProgress.Text = Globals.GetText("Formulare werden angelegt...");
			CreateKeyboards();
			formMain = new FormMain(this, 0);
			formSelFile = new FormSelFile(this, 0);
			formSysinfo = new FormSysinfo(this, 0);
			formFmenu = new FormFmenu(this, 0);
			formEinstellungen = new FormEinstellungen(this, 0);
			formRegion = new FormRegion(this, 0);
			formKopf = new FormKopf(this, 0);
			formHolz = new FormHolz(this, 0);
			formFavoriten = new FormFavoriten(this, 0);
			formInit.Inc(100);

			GpsDetect();
			// GPS starts only when the device has a GPS provider and the Konfig value GPS is 1.
			if (bGpsDetected && ReadKonfigLong("GPS") == 1)
				GpsStart();
			formInit.Dismiss();
			await SwitchToForm(formMain);
		}

		/// <summary>Die Einstellungen, die die Anwendung in der Konfig hält.</summary>
		public void ReadSettings()
		{
			Sounds = ReadKonfigLong("PIEPSER") == 1;
			bAusdruckAnzeige = ReadKonfigLong("AUSDRUCK_ANZEIGE") == 1;
			// Any value other than RTF, an empty one included, selects PDF.
			strAusdruckEinstellen = ReadKonfigString("AUSDRUCK_EINSTELLUNG") == "RTF" ? "RTF" : "PDF";
			bGeoViewer = ReadKonfigLong("GEOVIEWER") == 1;
			Globals.ftpServer = ReadKonfigString("FTP_SERVER");
			// An empty FTP_PROTOKOLL keeps the protocol Globals already held.
			if (ReadKonfigString("FTP_PROTOKOLL") != "")
				Globals.strFtpProtokoll = ReadKonfigString("FTP_PROTOKOLL");
			// A missing or non-numeric FTP_PORT reads as 0.
			Globals.ftpPort = (int)ReadKonfigLong("FTP_PORT");
			Globals.ftpUsername = ReadKonfigString("FTP_USER");
			Globals.ftpPassword = ReadKonfigString("FTP_PASSWORD");
			Globals.ftpFilesDir = ReadKonfigString("FTP_FILES_DIR");
			Globals.ftpPrintDir = ReadKonfigString("FTP_PRINT_DIR");
			Globals.ftpConfigDir = ReadKonfigString("FTP_CONFIG_DIR");
			// FTP counts as active exactly when a server is configured.
			Globals.bFtpAktiv = Globals.ftpServer != "";
		}

		/// <summary>Legt die Tastaturen aus ihren Tastenfeldern für die Ausrichtung an.</summary>
		void CreateKeyboards()
		{
			// Landscape picks the _quer arrays, portrait the _hoch ones. Several keyboards share
			// one key array, e.g. keyb_alpha and keyb_alpha2, and keyb_holz_kal uses the holz_na
			// keys; each still keeps its own page and shift state.
			bool quer = orientation == Orientation.Landscape;
			Keyboards.keyb_empty = new ClassKeyboard(quer ? Keyboards.empty_keys_quer : Keyboards.empty_keys_hoch);
			Keyboards.keyb_empty2 = new ClassKeyboard(quer ? Keyboards.empty_keys_quer : Keyboards.empty2_keys_hoch);
			Keyboards.keyb_selfile = new ClassKeyboard(quer ? Keyboards.selfile_keys_quer : Keyboards.empty_keys_hoch);
			Keyboards.keyb_alpha = new ClassKeyboard(quer ? Keyboards.alpha_keys_quer : Keyboards.alpha_keys_hoch);
			Keyboards.keyb_alpha2 = new ClassKeyboard(quer ? Keyboards.alpha_keys_quer : Keyboards.alpha_keys_hoch);
			Keyboards.keyb_auswahl1 = new ClassKeyboard(quer ? Keyboards.auswahl_keys_quer : Keyboards.auswahl_keys_hoch);
			Keyboards.keyb_auswahl2 = new ClassKeyboard(quer ? Keyboards.auswahl_keys_quer : Keyboards.auswahl_keys_hoch);
			Keyboards.keyb_auswahl3 = new ClassKeyboard(quer ? Keyboards.auswahl_keys_quer : Keyboards.auswahl_keys_hoch);
			Keyboards.keyb_auswahl4 = new ClassKeyboard(quer ? Keyboards.auswahl_keys_quer : Keyboards.auswahl_keys_hoch);
			Keyboards.keyb_holzart = new ClassKeyboard(quer ? Keyboards.holzart_keys_quer : Keyboards.holzart_keys_hoch);
			Keyboards.keyb_tarif = new ClassKeyboard(quer ? Keyboards.tarif_keys_quer : Keyboards.tarif_keys_hoch);
			Keyboards.keyb_holz = new ClassKeyboard(quer ? Keyboards.holz_keys_quer : Keyboards.holz_keys_hoch);
			Keyboards.keyb_holz_ziff = new ClassKeyboard(quer ? Keyboards.holz_keys_quer : Keyboards.holz_ziff_keys_hoch);
			Keyboards.keyb_holz_ha = new ClassKeyboard(quer ? Keyboards.holz_ha_keys_quer : Keyboards.holz_ha_keys_hoch);
			Keyboards.keyb_holz_na = new ClassKeyboard(quer ? Keyboards.holz_na_keys_quer : Keyboards.holz_na_keys_hoch);
			Keyboards.keyb_holz_kal = new ClassKeyboard(quer ? Keyboards.holz_na_keys_quer : Keyboards.holz_na_keys_hoch);
			Keyboards.keyb_holz_etc = new ClassKeyboard(quer ? Keyboards.holz_etc_keys_quer : Keyboards.holz_etc_keys_hoch);
			Keyboards.keyb_fav = new ClassKeyboard(quer ? Keyboards.fav_keys_quer : Keyboards.fav_keys_hoch);
			Keyboards.keyb_fav_ha = new ClassKeyboard(quer ? Keyboards.fav_ha_keys_quer : Keyboards.fav_ha_keys_hoch);
			// die Eingabe-Tastaturen zeigen die leere Tastatur (Schließen, Pfeile, Enter) mit
			foreach (var kb in new[] { Keyboards.keyb_alpha, Keyboards.keyb_alpha2, Keyboards.keyb_auswahl1, Keyboards.keyb_auswahl2, Keyboards.keyb_auswahl3,
				Keyboards.keyb_auswahl4, Keyboards.keyb_holzart, Keyboards.keyb_tarif, Keyboards.keyb_holz, Keyboards.keyb_holz_ziff, Keyboards.keyb_holz_ha,
				Keyboards.keyb_holz_na, Keyboards.keyb_holz_kal, Keyboards.keyb_holz_etc, Keyboards.keyb_fav, Keyboards.keyb_fav_ha })
				kb.With_Keyboard = Keyboards.keyb_empty;
		}

		public override void Finish()
		{
			// Location updates are removed before the activity finishes, whether or not GpsStart
			// ran.
			GpsStop();
			base.Finish();
		}

		//---------------------------------------- GPS ----------------------------------------
		public void GpsDetect()
		{
			// "location" is the system service name of the LocationManager; bGpsDetected is true
			// only when it lists the GPS provider.
			var manager = (LocationManager)GetSystemService("location");
			bGpsDetected = manager != null && manager.AllProviders.Contains(LocationManager.GpsProvider);
		}

		/// <summary>
		/// Asks for GPS fixes at most about once a second (1000 ms) with no minimum distance (0 m),
		/// delivered to this activity's OnLocationChanged.
		/// </summary>
		public void GpsStart()
		{
			((LocationManager)GetSystemService("location")).RequestLocationUpdates(LocationManager.GpsProvider, 1000, 0, this);
			GpsRunning = true;
		}

		public void GpsStop()
		{
			((LocationManager)GetSystemService("location")).RemoveUpdates(this);
			GpsRunning = false;
		}

		public void OnLocationChanged(Location location)
		{
			// Fixes go to the GPS form when one exists; otherwise they are dropped.
			formGps?.PositionReceived(location);
		}

		/// <summary>
		/// These follow the provider being switched off or on; GpsRunning is left as it was.
		/// </summary>
		public void OnProviderDisabled(string provider) { bGpsDetected = false; }
		public void OnProviderEnabled(string provider) { bGpsDetected = true; }
		public void OnStatusChanged(string provider, Availability status, Bundle extras) { }

		//---------------------------------------- Anzeige ----------------------------------------
		/// <summary>Die Hintergrundfarbe der Menü-Schaltflächen je Funktion.</summary>
		public Color GetButtonBackground(string strFunktion)
		{
			// Info and Lizensierung share one colour, as do Einstellungen and Konfig_laden; any
			// other function gets the dark default.
			switch (strFunktion)
			{
				case "Listenauswahl": return GetColor("#51964d");
				case "Info":
				case "Lizensierung": return GetColor("#51b4f9");
				case "Einstellungen":
				case "Konfig_laden": return GetColor("#d0732e");
				case "Ausdruck": return GetColor("#8a8a8a");
				default: return GetColor("#293133");
			}
		}

		/// <summary>Zeigt einen Reiter aktiv oder inaktiv.</summary>
		public void ChangeState(MyButton button, bool bActive)
		{
			// An active tab takes the orange used for Einstellungen, an inactive one the dark
			// default of GetButtonBackground.
			button.Active = bActive;
			button.SetBackgroundColor(bActive ? GetColor("#d0732e") : GetColor("#293133"));
		}
	}
}
