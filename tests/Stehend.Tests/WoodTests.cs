// The wood recording (FormHolz) on the sample master data: its jobs from the host, then the volume rules and the record checks.
using Android.Graphics;
using Microsoft.Data.Sqlite;
using Sense;

namespace Stehend.Tests
{
	/// <summary>
	/// Each test builds its own app with Start, so every test begins from a fresh database holding
	/// only the inserted list L1.
	/// </summary>
	public class WoodTests
	{
		/// <summary>The app with a list L1 in the region (its header as FormKopf saves it), then that list's wood recording;
		/// gps: the GPS mode (1 always, 2 on demand, 3 off); portrait: the display turned first (functions menu).</summary>
		static AppDriver Start(long gps = 3, string region = "Alpenvorland", bool portrait = false)
		{
			var app = new AppDriver();
			// The display is turned before the GPS mode is set and the header row inserted.
			if (portrait)
				app.Do("tap btEinstellungen", "tap btTab3", "tap btDrehen");
			app.App.WriteKonfig("GPS", gps);
			// The header row is inserted directly with SQL rather than typed into FormKopf; the
			// region goes in as the parameter $r.
			using (var cmd = new SqliteCommand("INSERT INTO Kopfdaten (LISTE_NR, DATUM_A, KOR_FAKTOR_N, REGION_A, KOPF1_A, KOPF2_A, DUE_MARK, EXPORTED_N_NI) VALUES ('L1', '01.06.2025', 100, $r, 'Revier Nord', 'Abteilung 1', 0, 0)", GlobalsDb.connection))
			{
				cmd.Parameters.AddWithValue("$r", region);
				cmd.ExecuteNonQuery();
			}
			// Opens the list selection, then the wood recording of the list it shows.
			app.Do("tap btAuswahl", "tap btHolz");
			return app;
		}

		/// <summary>The shown key of the form's keyboard with that name.</summary>
		static Android.Views.View Key(AppDriver app, string name)
		{
			var keyboard = (Android.Views.ViewGroup)app.App.formHolz.FindView("keyboard");
			// First throws InvalidOperationException when the keyboard has no child with that
			// name.
			return Enumerable.Range(0, keyboard.ChildCount).Select(keyboard.GetChildAt).First(v => v.Name == name);
		}

		/// <summary>The wood records in the database: "BAUMART NA KA STK BHD DMSTUFE KUBATUR LATITUDE LONGITUDE", one a line.</summary>
		static string Records()
		{
			using var cmd = new SqliteCommand("SELECT BAUMART, NA, KA, STK, BHD, DMSTUFE, KUBATUR, LATITUDE, LONGITUDE FROM Holzdaten ORDER BY ID", GlobalsDb.connection);
			using var r = cmd.ExecuteReader();
			var rows = new List<string>();
			while (r.Read())
				rows.Add(string.Join(" ", Enumerable.Range(0, r.FieldCount).Select(i => r.IsDBNull(i) ? "-" : r.GetValue(i).ToString().Trim())));
			return string.Join("\n", rows);
		}

		[Fact]
		public void RecordTrees_FavouriteKeyOrSelection_DiameterOrStep_VolumeTimesCount_EnterSavesAndTheGridShowsThem()
		{
			using var app = Start();
			// In Alpenvorland an FI with diameter 32 gets its step's middle of 30, step 5 and
			// volume 97; after Enter the focus goes back to tbBHD.
			string screen = app.Do("tap FI", "tap EN", "tap KE", "type 32", "tap btEnter");
			Assert.Contains("FI | EN | KE | 1 | 30 | 5 | 97", screen);
			Assert.Contains("Fokus: tbBHD", screen);
			// Step 7 sets the middle diameter 40; with count 3 the volume is 573, the count times
			// the single tree's volume.
			screen = app.Do("tap Holzart", "tap LI", "tap tbSTK", "type 3", "tap tbDMSTUFE", "type 7", "tap btEnter");
			Assert.Contains("FI | EN | KE | 1 | 30 | 5 | 97", screen);
			Assert.Contains("LI | EN | KE | 3 | 40 | 7 | 573", screen);
			// The second record also carries EN and KE, taken over from the first; with GPS off
			// both coordinates are null, shown as "-".
			Assert.Equal("FI EN KE 1 30 5 97 - -\nLI EN KE 3 40 7 573 - -", Records());
		}

		[Fact]
		public void BrowseAndDelete_WithTheNumericSwitchAndTheEtcKeyboard()
		{
			try
			{
				using var app = Start(portrait: true);   // the portrait wood keyboard has bt123
				app.Do("tap FI", "type 32", "tap btEnter", "tap TA", "type 20", "tap btEnter");
				Assert.DoesNotContain("tbNA EN", app.Screen);
				// bt123 switches the NA keys on, and a second tap switches them off again.
				Assert.Contains("tbNA EN", app.Do("tap bt123"));
				Assert.DoesNotContain("tbNA EN", app.Do("tap bt123"));
				// btUp steps back from the new record through the saved ones, last first; btDown
				// steps forward.
				Assert.Contains("Feld tbBAUMART: TA", app.Do("tap btUp"));
				Assert.Contains("Feld tbBAUMART: FI", app.Do("tap btUp"));
				Assert.Contains("Feld tbBAUMART: TA", app.Do("tap btDown"));
				string screen = app.Do("tap Etc");
				Assert.Contains("btTastatur Favoriten", screen);
				Assert.Contains("Feld tbBAUMART: FI", app.Do("tap btAnfang"));
				Assert.Contains("Aktuellen Satz wirklich löschen?", app.Do("tap Etc", "tap btLoeschen"));
				app.Do("tap Nein");
				Assert.Equal(2, Records().Split('\n').Length);
				// After "Ja" the FI record is gone and the cursor shows the next one, TA.
				screen = app.Do("tap btLoeschen", "tap Ja");
				Assert.Contains("Feld tbBAUMART: TA", screen);
				Assert.Equal("TA - - 1 20 3 35 - -", Records());
				// btEnde goes to a new empty record past the last one.
				Assert.Contains("Feld tbBHD: 0", app.Do("tap Etc", "tap btEnde"));
			}
			finally
			{
				// DisplayMetrics.Landscape is static, so the portrait turn of this test would
				// otherwise carry over into the next test's app start.
				Android.Content.Res.DisplayMetrics.Landscape = true;   // the display of the next app start
			}
		}

		[Fact]
		public void Every50thRecordMakesABackup_TheBackupKeyAsksAndMakesOne()
		{
			using var app = Start();
			// The recursive CTE yields the numbers 1 to 48, so 48 FI records are inserted; the
			// first typed record below is the 49th (no backup), the next is the 50th (one backup),
			// and the one after it makes none.
			using (var cmd = new SqliteCommand("INSERT INTO Holzdaten (ID_FILE, BAUMART, STK, BHD, DMSTUFE, KUBATUR, TARIF) SELECT 1, 'FI', 1, 30, ' 5', 97, 'FI1' FROM (WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 48) SELECT i FROM n)", GlobalsDb.connection))
				cmd.ExecuteNonQuery();
			// Closing and reopening the wood form makes it load the records inserted directly.
			app.Do("tap btClose", "tap btHolz", "tap FI", "type 32", "tap btEnter");
			Assert.Empty(Directory.GetFiles(Globals.backuppath));
			app.Do("type 32", "tap btEnter");
			Assert.Single(Directory.GetFiles(Globals.backuppath));
			app.Do("type 32", "tap btEnter");
			Assert.Single(Directory.GetFiles(Globals.backuppath));
			Assert.Contains("Manuelle Datensicherung durchführen?", app.Do("tap btBackup"));
			// Abbruch cancels the manual backup, so still only the automatic one exists.
			app.Do("tap Abbruch");
			Assert.Single(Directory.GetFiles(Globals.backuppath));
			Assert.Contains("Datensicherung erstellt", app.Do("tap btBackup", "tap OK"));
			Assert.Equal(2, Directory.GetFiles(Globals.backuppath).Length);
		}

		[Fact]
		public void PositionOnDemand_FormGpsOkStoresIt_AbbruchCancels_PositionKeyShowsIt_GpsOffAsksNone()
		{
			using var app = Start(gps: 2);
			// In mode 2 Enter opens FormGps before anything is saved; Abbruch goes back with no
			// record written.
			string screen = app.Do("tap FI", "type 32", "tap btEnter");
			Assert.Contains("=== FormGps ===", screen);
			Assert.Contains("noch keine Position", screen);
			Assert.Contains("=== FormHolz ===", app.Do("tap Abbruch"));
			Assert.Equal("", Records());
			app.Do("tap btEnter");
			// The gps command feeds a fix of latitude, longitude and accuracy; 47.5 degrees shows
			// as 47 30 00.00 and 11.25 as 11 15 00.00.
			Assert.Contains("N: 47 30 00.00 / O: 11 15 00.00 / Genauigkeit: 5m", app.Do("gps 47.5 11.25 5"));
			app.Do("tap OK");
			Assert.Equal("FI - - 1 30 5 97 47 30 00.00 11 15 00.00", Records());
			// The new empty record has no position; after btUp the saved record's position is
			// shown.
			Assert.Contains("Keine Position gespeichert!", app.Do("tap btPosition"));
			Assert.Contains("N: 47 30 00.00 / O: 11 15 00.00", app.Do("tap OK", "tap btUp", "tap btPosition"));
			app.App.WriteKonfig("GPS", 3);
			// With GPS mode 3 Enter saves at once without a GPS window, and the record gets no
			// position.
			screen = app.Do("tap OK", "tap btEnde", "type 20", "tap btEnter");
			Assert.Contains("=== FormHolz ===", screen);
			Assert.EndsWith("FI - - 1 20 3 35 - -", Records());
			app.App.WriteKonfig("GPS", 2);   // moved on: the GPS window takes no earlier tree's position
			Assert.Contains("=== FormGps ===", app.Do("gps 47.6 11.35", "type 25", "tap btEnter", "tap OK"));
		}

		[Fact]
		public void CaliperKeyTogglesTheMode_AReadingSetsSpeciesAndDiameterAndSaves_EachTypedReadingStartsAnew()
		{
			using var app = Start();
			// btKluppe switches caliper mode on, and then both the key and the diameter field are
			// shown in red.
			Assert.Contains("Kluppen-Modus aktiviert!", app.Do("tap Etc", "tap btKluppe"));
			Assert.Contains("btKluppe Kluppe = ein", app.Do("tap OK", "tap Etc"));
			Assert.Equal(Color.Red, Key(app, "btKluppe").BackgroundColor);
			Assert.Equal(Color.Red, ((TextBoxDb)app.App.formHolz.FindView("tbBHD")).BackColor);
			// A caliper reading of species TA and diameter 20 is saved at once as a record: step
			// 3, volume 35, with NA and KA left empty.
			string screen = app.Do("tap btClose", "caliper TA;1;1;20");
			Assert.Contains("TA |  |  | 1 | 20 | 3 | 35", screen);
			Assert.Equal("TA - - 1 20 3 35 - -", Records());
			app.Do("type 32", "tap btEnter", "type 45", "tap btEnter");   // a caliper typing into the diameter field
			Assert.Equal("TA - - 1 20 3 35 - -\nTA - - 1 30 5 97 - -\nTA - - 1 45 8 254 - -", Records());
			Thread.Sleep(5500);   // the next reading comes on the loop's next connection
			app.Do("caliper TA;1;1;25");
			Assert.EndsWith("TA - - 1 25 4 62 - -", Records());
			app.App.WriteKonfig("GPS", 2);   // a reading while the GPS window waits leaves that window's tree alone
			Thread.Sleep(5500);
			Assert.Contains("=== FormGps ===", app.Do("caliper TA;1;1;30"));
			Thread.Sleep(5500);
			// The BU reading comes while FormGps is waiting and is ignored; the record saved after
			// OK is the TA 30 with the position.
			app.Do("caliper BU;1;1;45", "gps 47.5 11.25", "tap OK");
			Assert.EndsWith("TA - - 1 30 5 97 47 30 00.00 11 15 00.00", Records());
			Assert.Contains("Kluppen-Modus ausgeschaltet!", app.Do("tap Etc", "tap btKluppe"));
			Assert.Contains("btKluppe Kluppe = aus", app.Do("tap OK", "tap Etc"));
			Assert.NotEqual(Color.Red, Key(app, "btKluppe").BackgroundColor);
		}

		[Fact]
		public void MasterDataWithThreeNaCodesOffersThemInTheWoodRecording()
		{
			using var app = Start();
			// Removes every master data line starting with "PF;" or "ZN;"; the data is then loaded
			// again through the settings.
			File.WriteAllLines(Globals.stammdaten, File.ReadAllLines(Globals.stammdaten).Where(l => !l.StartsWith("PF;") && !l.StartsWith("ZN;")));
			// Closes the wood form and the list selection, then reloads the configuration from the
			// settings' second tab.
			app.Do("tap btClose", "tap btClose", "tap btEinstellungen", "tap btTab2", "tap btKonfig", "tap Ja", "tap OK", "tap btClose");
			string screen = app.Do("tap btAuswahl", "tap btHolz", "tap NA");
			Assert.Contains("Durchforstung", screen);
			Assert.DoesNotContain("Pflege", screen);
		}

		[Fact]
		public void FavouritesChosenInFormFavoritenShowOnTheWoodKeyboard_AndStayAfterARestart()
		{
			using var app = Start();
			// The Etc page's btTastatur opens FormFavoriten.
			Assert.Contains("=== FormFavoriten ===", app.Do("tap Etc", "tap btTastatur"));
			// Tapping TA and LI takes TA off the wood keyboard's favourites and puts LI on, as the
			// screen after closing shows.
			app.Do("tap TA", "tap LI");
			string screen = app.Do("tap btClose");
			Assert.Contains("tbBAUMART FI | tbBAUMART LI | tbBAUMART KI", screen);
			Assert.DoesNotContain("tbBAUMART TA", screen);
			// The favourites chosen are still there after Restart.
			app.Restart();
			screen = app.Do("tap btAuswahl", "tap btHolz");
			Assert.Contains("tbBAUMART FI | tbBAUMART LI | tbBAUMART KI", screen);
			Assert.Contains("Feld tbBAUMART: LI", app.Do("tap LI"));
		}

		[Fact]
		public void RegionChangeRecomputesTheVolumes_OrKeepsThemWhenTheNewRegionLacksATariff()
		{
			using var app = Start();
			// Records FI 32 and EI 20 in Alpenvorland, then switches the list's header to
			// Schwarzwald.
			app.Do("tap FI", "type 32", "tap btEnter", "tap EI", "type 20", "tap btEnter", "tap btClose",
				"tap btKopf", "tap tbREGION_A", "tap Schwarzwald");
			Assert.Contains("NEUBERECHNUNG der Kubaturen", app.Do("tap btEnter"));
			// Schwarzwald has no EI tariff, so nothing is recomputed: the volumes and the header's
			// region stay as they were.
			Assert.Contains("Neuberechnung nicht möglich", app.Do("tap Ja"));
			app.Do("tap OK");
			Assert.Equal("FI - - 1 30 5 97 - -\nEI - - 1 20 3 27 - -", Records());
			Assert.Equal("Alpenvorland", app.App.dsKopfdaten.Load("REGION_A").GetNoSpacesValue());
			// Once the EI record is deleted the change goes through, and FI 32 is recomputed from
			// 97 to Schwarzwald's 81.
			app.Do("tap btClose", "tap btHolz", "tap btUp", "tap Etc", "tap btLoeschen", "tap Ja", "tap btClose",
				"tap btKopf", "tap tbREGION_A", "tap Schwarzwald", "tap btEnter", "tap Ja");
			Assert.Equal("FI - - 1 30 5 81 - -", Records());
		}

		[Fact]
		public void VolumeRules_DiameterPicksItsStepAndMiddle_StepSetsItsMiddle_TariffByTheListsRegionAndSpecies_TimesCount()
		{
			using var app = Start(region: "Schwarzwald");
			var holz = app.App.formHolz;
			// a field's new value and what Calc makes of it: "BHD DMSTUFE KUBATUR"
			string Put(string field, string value)
			{
				// Sets the field, runs Calc synchronously and returns diameter, step and volume;
				// an empty step leaves two spaces in the result.
				holz.Field(field).strVal = value;
				holz.Calc(field).GetAwaiter().GetResult();
				return holz.Field("BHD").lVal + " " + holz.Field("DMSTUFE").GetNoSpacesValue() + " " + holz.Field("KUBATUR").lVal;
			}
			Put("BAUMART", "FI");
			Assert.Equal("30 5 81", Put("BHD", "32"));      // BHD up to 32: step 5, its middle 30; Schwarzwald's FI tariff is FI2
			Assert.Equal("35 6 118", Put("BHD", "33"));
			// A diameter of 1 falls in the first step, whose middle is 10.
			Assert.Equal("10 1 5", Put("BHD", "1"));
			Assert.Equal("65 12 477", Put("BHD", "1200"));  // beyond the last step: the last
			// Setting step 7 sets the diameter to that step's middle, 40.
			Assert.Equal("40 7 162", Put("DMSTUFE", "7"));
			Assert.Equal("0  0", Put("DMSTUFE", "13"));     // no such step
			Put("DMSTUFE", "7");
			Assert.Equal("40 7 162", Put("BAUMART", "TA")); // TA -> FI2 in Schwarzwald
			Assert.Equal("40 7 152", Put("BAUMART", "KI")); // KI -> KI1
			// Three trees: 3 × 152 = 456.
			Assert.Equal("40 7 456", Put("STK", "3"));
			Assert.Equal("40 7 0", Put("BAUMART", "EI"));   // no tariff for EI in Schwarzwald
		}

		[Fact]
		public void RecordChecks_NoOrUnknownSpecies_NoDiameter_NoStep_CountZero_NoVolume_SaveNothing()
		{
			using var app = Start(region: "Schwarzwald");
			var holz = app.App.formHolz;
			// Without a species Enter is refused, and after OK the focus is on tbBAUMART; an
			// unknown species such as XY is refused the same way.
			Assert.Contains("Baumart fehlt !!!", app.Do("type 32", "tap btEnter"));
			Assert.Contains("Fokus: tbBAUMART", app.Do("tap OK"));
			holz.Field("BAUMART").strVal = "XY";
			Assert.Contains("Baumart fehlt !!!", app.Do("tap btEnter"));
			// A deleted diameter, a null step and a count of 0 each stop the save with "Eingabe
			// fehlt"; for the count, the focus then goes to tbSTK.
			Assert.Contains("Eingabe fehlt !!!", app.Do("tap OK", "tap FI", "tap tbBHD", "tap btDel", "tap btEnter"));
			Assert.Contains("Fokus: tbBHD", app.Do("tap OK"));
			holz.Field("BHD").lVal = 30;
			holz.Field("DMSTUFE").strVal = null;
			Assert.Contains("Eingabe fehlt !!!", app.Do("tap btEnter"));
			Assert.Contains("Eingabe fehlt !!!", app.Do("tap OK", "type 32", "tap tbSTK", "type 0", "tap btEnter"));
			Assert.Contains("Fokus: tbSTK", app.Do("tap OK"));
			// EI has no Schwarzwald tariff, so the record has no volume and is not saved.
			Assert.Contains("Keine Kubatur vorhanden", app.Do("type 1", "tap EI", "tap btEnter"));
			Assert.Equal("", Records());
			// app.Do runs before Records() in this left-to-right concatenation, so the records
			// read already include the FI saved with volume 81.
			Assert.Contains("FI - - 1 30 5 81", app.Do("tap OK", "tap FI", "tap btEnter") + Records());
		}
	}
}
