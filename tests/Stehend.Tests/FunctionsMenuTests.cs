/*
 * Drives the settings and functions menus through AppDriver and checks their effects both on
 * screen and directly in SQLite. Sql runs a scalar query either on the app's live GlobalsDb
 * connection or on a separate database file. Backups finds backup files by their name pattern.
 * Tests combine the two to compare what a tap did to the live database with the copies it wrote.
 * Several tests seed rows with plain INSERTs so they don't have to walk the list header pages
 * first.
 */
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using Sense;

namespace Stehend.Tests
{
	public class FunctionsMenuTests
	{
		/// <summary>
		/// The pattern matches four characters, an underscore and any rest, which is the shape of
		/// names such as 2020_0101_120000.db3 used below.
		/// </summary>
		static string[] Backups() => Directory.GetFiles(Globals.backuppath, "????_*.db3");

		static object Sql(string sql, string file = null)
		{
			// Given a file, the query gets its own connection, disposed at the end of the method.
			// Otherwise c is null and the app's shared connection is used without being disposed.
			using var c = file == null ? null : new SqliteConnection("Data Source=" + file);
			c?.Open();
			using var cmd = new SqliteCommand(sql, c ?? GlobalsDb.connection);
			object o = cmd.ExecuteScalar();
			// Clears the pool for this file so no pooled connection keeps it open. Restore or the
			// AppDriver's folder deletion can then replace or remove it.
			if (c != null) SqliteConnection.ClearPool(c);
			return o;
		}

		[Fact]
		public void Backup_AsksFirst_WritesACopyThatRestoreLists()
		{
			using var app = new AppDriver();
			Sql("INSERT INTO Kopfdaten (LISTE_NR) VALUES ('L1')");
			Assert.Contains("Manuelle Datensicherung durchführen?", app.Do("tap btEinstellungen", "tap btBackup"));
			// Abbruch on the question must write no backup file at all.
			app.Do("tap Abbruch");
			Assert.Empty(Backups());
			// OK writes exactly one copy, which must already contain the L1 row inserted above.
			Assert.Contains("Datensicherung erstellt", app.Do("tap btBackup", "tap OK"));
			string file = Assert.Single(Backups());
			Assert.Equal("L1", Sql("SELECT LISTE_NR FROM Kopfdaten", file));
			// After the success message is closed, the restore list names the new file.
			Assert.Contains(Path.GetFileName(file), app.Do("tap OK", "tap btRestore"));
		}

		[Fact]
		public void YesNoSettings_StartOnTheCurrentSetting_AndStoreTheAnswer()
		{
			using var app = new AppDriver();
			// first start: automatic backup, sounds, GPS display and opening printouts on, printouts as PDF
			Assert.Contains("Fokus: btAnswer1", app.Do("tap btEinstellungen", "tap btAutoBackup"));
			app.Do("tap NEIN", "tap btTab3");
			// NEIN stores 0 under DATENSICHERUNG.
			Assert.Equal(0, app.App.ReadKonfigLong("DATENSICHERUNG"));
			Assert.Contains("Fokus: btAnswer1", app.Do("tap btPiepser"));
			app.Do("tap Aus");
			Assert.False(app.App.Sounds);
			Assert.Contains("Fokus: btAnswer1", app.Do("tap btAnzeigeGPS"));
			app.Do("tap AUS");
			Assert.Equal(0, app.App.ReadKonfigLong("GPS_ANZEIGE"));
			Assert.Contains("Fokus: btAnswer1", app.Do("tap btAusdruck"));
			app.Do("tap Nein");
			Assert.False(app.App.bAusdruckAnzeige);
			// While PDF is set, this question focuses btAnswer2. After RTF is chosen, the same
			// question focuses btAnswer1.
			Assert.Contains("Fokus: btAnswer2", app.Do("tap btAusdruckEinstellen"));
			app.Do("tap RTF");
			Assert.Equal("RTF", app.App.ReadKonfigString("AUSDRUCK_EINSTELLUNG"));
			Assert.Contains("Fokus: btAnswer1", app.Do("tap btAusdruckEinstellen"));
		}

		[Fact]
		public void Gps_StaendigStartsTheReceiver_AusStopsIt()
		{
			using var app = new AppDriver();
			// The GPS was set for the test start, so its question focuses btAnswer2. Choosing
			// Ständig stores 1 and starts the receiver; Aus stores 3 and stops it.
			Assert.Contains("Fokus: btAnswer2", app.Do("tap btEinstellungen", "tap btTab3", "tap btGPS"));
			app.Do("tap Ständig");
			Assert.Equal(1, app.App.ReadKonfigLong("GPS"));
			Assert.True(app.App.GpsRunning);
			app.Do("tap btGPS", "tap Aus");
			Assert.Equal(3, app.App.ReadKonfigLong("GPS"));
			Assert.False(app.App.GpsRunning);
		}

		[Fact]
		public void DeleteDatabase_AsksBacksUpAndDeletesAllListsAndRecords()
		{
			using var app = new AppDriver();
			Sql("INSERT INTO Kopfdaten (LISTE_NR) VALUES ('L1'); INSERT INTO Holzdaten (ID_FILE, BAUMART) VALUES (1, 'FI')");
			Assert.Contains("alle Holzdaten gelöscht", app.Do("tap btEinstellungen", "tap btDeleteDb"));
			app.Do("tap OK");
			// The backup made before deleting still holds the one Holzdaten row.
			Assert.Equal(1L, Sql("SELECT COUNT(*) FROM Holzdaten", Assert.Single(Backups())));
			// Both tables are empty only when the sum of their counts is 0.
			Assert.Equal(0L, Sql("SELECT (SELECT COUNT(*) FROM Kopfdaten) + (SELECT COUNT(*) FROM Holzdaten)"));
		}

		[Fact]
		public void Restore_BacksUpThenPutsTheChosenBackupInPlace()
		{
			using var app = new AppDriver();
			Sql("INSERT INTO Kopfdaten (LISTE_NR) VALUES ('L1')");
			// The two OKs answer the backup question and then close the success message.
			app.Do("tap btEinstellungen", "tap btBackup", "tap OK", "tap OK");
			string backup = Path.GetFileName(Assert.Single(Backups()));
			Sql("DELETE FROM Kopfdaten");
			// Restoring first backs up the current, now empty database, which is why two backup
			// files exist afterwards.
			app.Do("tap btRestore", "tap " + backup, "tap OK");
			Assert.Equal(2, Backups().Length);
			Assert.Contains("L1 |", app.Do("tap btClose", "tap btAuswahl"));
		}

		[Fact]
		public void BackupRules_NamedByTime_ListedNewestFirst_OutOfDateGivesTheTemplate_AbbruchChangesNothing()
		{
			using var app = new AppDriver();
			Sql("INSERT INTO Kopfdaten (LISTE_NR) VALUES ('L1')");
			// a backup of an older version: Kopfdaten without VERSION
			string old = Path.Combine(Globals.backuppath, "2020_0101_120000.db3");
			// Creates a database with the current schema, then drops VERSION from Kopfdaten so the
			// file looks like it came from an older version; its 'ALT' row shows whether its
			// contents come back.
			app.App.CreateDatabase(old);
			Sql("ALTER TABLE Kopfdaten DROP COLUMN VERSION; INSERT INTO Kopfdaten (LISTE_NR) VALUES ('ALT')", old);
			app.App.Sichern(true, 2).Wait();   // two backups, mostly in the same second
			string first = Backups().Single(f => f != old);
			app.App.Sichern(true, 2).Wait();
			string second = Backups().Single(f => f != old && f != first);
			// Names are four, four and six digits. An optional ~n suffix keeps apart two backups
			// made in the same second.
			foreach (string f in new[] { first, second })
				Assert.Matches(@"^\d{4}_\d{4}_\d{6}(~\d+)?\.db3$", Path.GetFileName(f));

			string screen = app.Do("tap btEinstellungen", "tap btRestore");
			int i1 = screen.IndexOf(Path.GetFileName(second)), i2 = screen.IndexOf(Path.GetFileName(first)), i3 = screen.IndexOf("2020_0101_120000.db3");
			// Newest first: the second backup is listed before the first, and both come before the
			// 2020 file.
			Assert.True(i1 >= 0 && i1 < i2 && i2 < i3, screen);
			app.Do("tap 2020_0101_120000.db3", "tap Abbruch");
			// Abbruch on the confirmation writes no extra backup and leaves L1 in the live
			// database.
			Assert.Equal(3, Backups().Length);
			Assert.Equal("L1", Sql("SELECT LISTE_NR FROM Kopfdaten"));

			// Restoring the out-of-date file still backs up first, so there are 4 files. The
			// database then has no Kopfdaten rows, not even 'ALT', and passes CheckDb; the
			// restored database is the current template, not the old file.
			app.Do("tap btRestore", "tap 2020_0101_120000.db3", "tap OK");
			Assert.Equal(4, Backups().Length);
			Assert.Equal(0L, Sql("SELECT COUNT(*) FROM Kopfdaten"));
			Assert.True(app.App.CheckDb().Result);
		}

		[Fact]
		public void LoadConfiguration_AChangedMasterDataFileShowsInTheSelectionKeyboards()
		{
			using var app = new AppDriver();
			// Adds a region line directly under the [REGIONEN] section of the master data file.
			File.WriteAllText(Globals.stammdaten, File.ReadAllText(Globals.stammdaten).Replace("[REGIONEN]", "[REGIONEN]\nBodensee;FI;FI1"));
			Assert.Contains("Konfiguration wurde geladen!", app.Do("tap btEinstellungen", "tap btTab2", "tap btKonfig", "tap Ja"));
			Assert.Contains("Bodensee", app.Do("tap OK", "tap btClose", "tap btAuswahl", "tap btNeu", "tap tbREGION_A"));
		}

		[Fact]
		public void CompanyHeaderAndFtp_AreKeptAfterARestart_LicencePageShowsTheSerial()
		{
			using var app = new AppDriver();
			Assert.Contains("Seriennummer: " + Android.OS.Build.Serial, app.Do("tap btEinstellungen", "tap btTab2", "tap btLizenz"));
			app.Do("tap btClose", "tap btFirmenkopf", "type Forst", "tap btEnter", "tap btTab3", "tap btFtp", "type ftp.de", "tap btEnter");
			// Restart reopens on the same folder, so the values checked after it must have been
			// stored, not just held in memory.
			app.Restart();
			Assert.Contains("tbFIRMENKOPF1_A: Forst", app.Do("tap btEinstellungen", "tap btTab2", "tap btFirmenkopf"));
			Assert.Contains("tbFTP_SERVER: ftp.de", app.Do("tap btClose", "tap btTab3", "tap btFtp"));
		}

		[Fact]
		public void LicenceNumber_NoKeyLeavesTheDemo_TrialCodesGive15And30Days()
		{
			using var app = new AppDriver();
			// Typing 12345 keeps the 30-day demo. The next two steps record the demo length that
			// codes 47380 and 473830 produce.
			app.Do("tap btInfo", "tap btAktivieren", "type 12345");
			Assert.Contains("Lizenz:  Demoversion (30 Tage)", app.Do("tap btEnter"));
			Assert.Contains("Lizenz:  Demoversion (15 Tage)", app.Do("tap btAktivieren", "type 47380", "tap btEnter"));
			Assert.Contains("Lizenz:  Demoversion (30 Tage)", app.Do("tap btAktivieren", "type 473830", "tap btEnter"));
		}

		[Fact]
		public void TariffAssignment_OpensFormRegionAndReturns()
		{
			using var app = new AppDriver();
			Assert.Contains("=== FormRegion ===", app.Do("tap btEinstellungen", "tap btTab2", "tap btTarif"));
			Assert.Contains("Knopf btTarif", app.Do("tap btClose"));
		}

		/// <summary>FormMain's three buttons, then FormRegion's grid lie inside the design grid; leaves the settings open.</summary>
		static void AssertMainAndRegionInsideDesignGrid(AppDriver app)
		{
			// Inside walks the top window's view tree and adds each view's Left and Top to get
			// offsets from the root. It checks every matching view against the app's design width
			// and height. Count makes sure the predicate found exactly the expected views.
			void Inside(Func<Android.Views.View, bool> which, int count)
			{
				var found = new List<Android.Views.View>();
				void Walk(Android.Views.View v, int x, int y)
				{
					x += v.Left;
					y += v.Top;
					if (which(v))
					{
						found.Add(v);
						Assert.True(x >= 0 && y >= 0 && x + v.Width <= app.App.iDefaultWidth && y + v.Height <= app.App.iDefaultHeight, v.Name + " outside");
					}
					if (v is Android.Views.ViewGroup g)
						for (int i = 0; i < g.ChildCount; i++) Walk(g.GetChildAt(i), x, y);
				}
				var root = Android.App.WindowStack.Top.Root;
				// Starting at minus the root's own offset makes the root itself sit at 0,0, so
				// where the root lies on the display does not count.
				Walk(root, -root.Left, -root.Top);
				Assert.Equal(count, found.Count);
			}
			Inside(v => v.Name is "btAuswahl" or "btInfo" or "btEinstellungen", 3);
			app.Do("tap btEinstellungen", "tap btTab2", "tap btTarif");
			Inside(v => v is MyGrid, 1);
			app.Do("tap btClose");
		}

		[Fact]
		public void RotateDisplay_RestartsInTheNextOrientationWithItsKeyboards()
		{
			using var app = new AppDriver();
			try
			{
				Assert.Contains("btLeft", app.Screen);
				AssertMainAndRegionInsideDesignGrid(app);
				// Rotating from the starting landscape stores Portrait in the preferences and
				// reopens FormMain with its close keyboard. The btLeft key does not appear in
				// portrait.
				string screen = app.Do("tap btTab3", "tap btDrehen");
				Assert.Equal("Portrait", app.App.GetSharedPreferences("MSNG", Android.Content.FileCreationMode.Private).GetString("ORIENTATION", ""));
				Assert.Equal(ClassAppBase.Orientation.Portrait, app.App.orientation);
				Assert.Contains("=== FormMain ===", screen);
				Assert.Contains("Tastatur: btClose", screen);
				Assert.DoesNotContain("btLeft", screen);
				AssertMainAndRegionInsideDesignGrid(app);
				// A second rotation stores ReverseLandscape, and the btLeft key is back.
				screen = app.Do("tap btTab3", "tap btDrehen");
				Assert.Equal("ReverseLandscape", app.App.GetSharedPreferences("MSNG", Android.Content.FileCreationMode.Private).GetString("ORIENTATION", ""));
				Assert.Contains("btLeft", screen);
			}
			finally
			{
				// DisplayMetrics.Landscape is static, so it is reset here whatever happened above;
				// later tests still start in landscape.
				Android.Content.Res.DisplayMetrics.Landscape = true;
			}
		}

		[Fact]
		public void Editor_FromTheSystemInfosCorner_EditsAndSavesTheFile()
		{
			using var app = new AppDriver();
			// Tapping the FormSysinfo corner offers the files, and Ini opens Stehend.ini in the
			// editor.
			Assert.Contains("Stehend.ini", app.Do("tap btInfo", "tap FormSysinfo", "tap Ini"));
			app.Do("tap btAbbruch", "tap FormSysinfo", "tap Stammd.", "type #neu", "tap btSpeichern");
			// The typed text ends up at the end of the saved master data file. Saving returns to
			// FormSysinfo.
			Assert.EndsWith("#neu", File.ReadAllText(Globals.stammdaten));
			Assert.Contains("=== FormSysinfo ===", app.Screen);
		}
	}
}
