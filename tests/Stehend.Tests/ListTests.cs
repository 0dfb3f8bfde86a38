/*
 * Drives the list selection, the list header pages, tariff assignment and list info. Each test
 * checks the text screen and also the rows in Kopfdaten, Holzdaten and Einstellungen. NewList
 * supplies the taps for a complete new list. Sql runs scalars on the app's open connection. Today
 * matches the date format the header shows. In the selection, the selected list's line starts with
 * "  > " and the others with four spaces.
 */
using Microsoft.Data.Sqlite;

namespace Stehend.Tests
{
	/// <summary>The list jobs: list selection, list header, tariff assignment, list info.</summary>
	public class ListTests
	{
		/// <summary>
		/// Uses the day.month.year format that the header shows for DATUM_A and that the selection
		/// lines repeat.
		/// </summary>
		static readonly string Today = DateTime.Today.ToString("dd.MM.yyyy");

		/// <summary>The lines of a new list through its five pages (Revier and Abteilung are mandatory).</summary>
		static string[] NewList(string name, string region) => new[] { "tap btNeu", "type " + name, "tap tbREGION_A", "tap " + region, "tap btEnter",
			"tap Revier Nord", "tap Abteilung 1", "tap btEnter", "tap btEnter", "tap btEnter", "tap btEnter" };

		/// <summary>
		/// Borrows the app's shared connection, so only the command is disposed, never the
		/// connection.
		/// </summary>
		static object Sql(string sql)
		{
			using var cmd = new SqliteCommand(sql, Sense.GlobalsDb.connection);
			return cmd.ExecuteScalar();
		}

		[Fact]
		public void ListSelection_MovesOpensTheListsJobs_DeleteAsksAndRemovesTheTreeRecords()
		{
			using var app = new AppDriver();
			app.Do("tap btAuswahl");
			app.Do(NewList("L1", "Alpenvorland"));
			string screen = app.Do(NewList("L2", "Schwarzwald"));
			// Selection columns are name, Zusatz, date and region. The list just created becomes
			// the selected one, so L2 is marked and L1 is not.
			Assert.Contains("    L1 |  | " + Today + " | Alpenvorland", screen);
			Assert.Contains("  > L2 |  | " + Today + " | Schwarzwald", screen);
			long l1 = (long)Sql("SELECT ID FROM Kopfdaten WHERE LISTE_NR = 'L1'"), l2 = (long)Sql("SELECT ID FROM Kopfdaten WHERE LISTE_NR = 'L2'");
			Assert.Contains("  > L1", app.Do("tap btAnfang"));
			// Moving the selection also sets Globals.ID_File to the selected list's Kopfdaten ID.
			Assert.Equal(l1, Globals.ID_File);
			Assert.Contains("  > L2", app.Do("tap btDown"));
			Assert.Contains("  > L1", app.Do("tap btUp"));
			Assert.Contains("  > L2", app.Do("tap btEnde"));
			Assert.Contains("Feld tbLISTE_NR: L2", app.Do("tap btKopf"));
			Assert.Contains("=== FormHolz ===", app.Do("tap btClose", "tap btHolz"));
			Assert.Contains("=== FormInfo ===", app.Do("tap btClose", "tap btInfo"));
			// btNeu proposes the next name after the existing L1 and L2.
			Assert.Contains("Feld tbLISTE_NR: L3", app.Do("tap btClose", "tap btNeu"));

			// Each list gets one tree row, so deleting L2 can be shown to remove only its own rows
			// and keep L1's.
			Sql("INSERT INTO Holzdaten (ID_FILE, BAUMART, STK, BHD) VALUES (" + l2 + ", 'FI', 1, 35), (" + l1 + ", 'BU', 1, 40)");
			Assert.Contains("Liste 'L2' mit allen Holzdaten wirklich löschen?", app.Do("tap btClose", "tap btEnde", "tap btDel"));
			// Nein deletes nothing and keeps L2 selected.
			Assert.Contains("  > L2", app.Do("tap Nein"));
			screen = app.Do("tap btDel", "tap Ja");
			Assert.DoesNotContain("L2", screen);
			Assert.Equal(0L, Sql("SELECT COUNT(*) FROM Kopfdaten WHERE ID = " + l2));
			Assert.Equal(0L, Sql("SELECT COUNT(*) FROM Holzdaten WHERE ID_FILE = " + l2));
			Assert.Equal(1L, Sql("SELECT COUNT(*) FROM Holzdaten WHERE ID_FILE = " + l1));
			Assert.Contains("=== FormMain ===", app.Do("tap btClose"));
		}

		[Fact]
		public void ListHeader_FivePagesStoreTheHeader_ExistingHeaderSavesChanges_ModellPrefillsTheNextList()
		{
			using var app = new AppDriver();
			string screen = app.Do("tap btAuswahl", "tap btNeu");
			// A new header starts with today's date and a correction factor of 100.
			Assert.Contains("Feld tbDATUM_A: " + Today, screen);
			Assert.Contains("Feld tbKOR_FAKTOR_N: 100", screen);
			app.Do("type L1", "tap tbZUSATZ_A", "type NORD", "tap tbREGION_A", "tap Alpenvorland", "tap btEnter");
			screen = app.Do("tap Revier Nord", "tap Abteilung 2", "tap btEnter");
			Assert.Contains("Text lbKOPF7_A (aus): Hiebsart", screen);
			app.Do("tap tbKOPF7_A", "tap Femelhieb", "tap btEnter", "tap btEnter", "type TEL 1");
			Assert.Contains("  > L1 | NORD | " + Today + " | Alpenvorland", app.Do("tap btEnter"));
			// Nine columns are joined with '|' into one scalar, so a single comparison checks
			// every stored header field.
			Assert.Equal("L1|NORD|" + Today + "|100|Alpenvorland|Revier Nord|Abteilung 2|Femelhieb|TEL 1",
				Sql("SELECT LISTE_NR || '|' || ZUSATZ_A || '|' || DATUM_A || '|' || KOR_FAKTOR_N || '|' || REGION_A || '|' || KOPF1_A || '|' || KOPF2_A || '|' || KOPF7_A || '|' || KOPF13_A FROM Kopfdaten"));

			screen = app.Do("tap btKopf");
			Assert.Contains("Feld tbZUSATZ_A: NORD", screen);
			// On an existing header, Enter goes on to the next page, showing the saved Revier.
			Assert.Contains("Feld tbKOPF1_A: Revier Nord", app.Do("tap tbZUSATZ_A", "type SUED", "tap tbKOR_FAKTOR_N", "type 90", "tap btEnter"));
			Assert.Contains("  > L1 | SUED | " + Today + " | Alpenvorland", app.Do("tap btClose"));
			// Closing stores the edited factor of 90.
			Assert.Equal(90L, Sql("SELECT KOR_FAKTOR_N FROM Kopfdaten"));

			// a list named MODELL needs no region and prefills the next new list, which is numbered after the last other list
			app.Do("tap btNeu", "tap btDel", "type MODELL", "tap tbZUSATZ_A", "type WALD", "tap btEnter", "tap Revier Ost", "tap btEnter", "tap btEnter", "tap btEnter", "tap btEnter");
			// The question only appears while a list named MODELL exists.
			Assert.Contains("Soll neue Liste mit Angaben aus der Modell-Liste vorbelegt werden?", app.Do("tap btNeu"));
			screen = app.Do("tap Ja");
			// The new list is named L2, after L1, and not after MODELL. It takes MODELL's Zusatz.
			Assert.Contains("Feld tbLISTE_NR: L2", screen);
			Assert.Contains("Feld tbZUSATZ_A: WALD", screen);
			Assert.Contains("Feld tbKOPF1_A: Revier Ost", app.Do("tap tbREGION_A", "tap Schwarzwald", "tap btEnter"));
			// The OK answers the message that closing brings up while the prefilled list still
			// lacks its Abteilung. After Nein, the next list gets neither MODELL's values nor a
			// reused name.
			screen = app.Do("tap btClose", "tap OK", "tap tbKOPF2_A", "tap Abteilung 3", "tap btEnter", "tap btClose", "tap btNeu", "tap Nein");
			Assert.Contains("Feld tbLISTE_NR: L3", screen);
			Assert.DoesNotContain("WALD", screen);
		}

		[Fact]
		public void ListHeaderChecks_EachStopsTheSave()
		{
			using var app = new AppDriver();
			app.Do("tap btAuswahl");
			app.Do(NewList("L1", "Alpenvorland"));
			// Enter with no region stops on the first missing input and puts the focus on
			// tbREGION_A.
			string screen = app.Do("tap btNeu", "tap btEnter");
			Assert.Contains("Eingabe fehlt !!!", screen);
			Assert.Contains("Fokus: tbREGION_A", app.Do("tap OK"));
			Assert.Contains("Listenname existiert bereits!", app.Do("tap Schwarzwald", "tap tbLISTE_NR", "type L1", "tap btEnter"));
			// An empty name asks whether to cancel. Nein returns the focus to the name field.
			Assert.Contains("Kein Listenname angegeben! Soll die Listenanlage abgebrochen werden?", app.Do("tap OK", "tap btDel", "tap btEnter"));
			Assert.Contains("Fokus: tbLISTE_NR", app.Do("tap Nein"));
			Assert.Contains("Eingabe fehlt !!!", app.Do("type L2", "tap tbDATUM_A", "tap btDel", "tap btEnter"));
			Assert.Contains("Fokus: tbDATUM_A", app.Do("tap OK"));
			app.Do("type " + Today);
			// Factors 49 and 151 are rejected, and so is an empty factor. The 150 typed below is
			// accepted, as were 100 and 90 before, so the accepted range includes 150 but not 49
			// or 151.
			foreach (string factor in new[] { "49", "151", "" })
			{
				screen = app.Do("tap tbKOR_FAKTOR_N", "tap btDel", "type " + factor, "tap btEnter");
				Assert.Contains("K-Faktor falsch !!!", screen);
				Assert.Contains("Fokus: tbKOR_FAKTOR_N", app.Do("tap OK"));
			}
			// None of the rejected saves added L2.
			Assert.Equal(1L, Sql("SELECT COUNT(*) FROM Kopfdaten"));

			// Revier (H_PLAUSI1) is mandatory: Enter and closing both stop
			screen = app.Do("type 150", "tap btEnter", "tap tbKOPF2_A", "tap Abteilung 1", "tap btEnter");
			Assert.Contains("Eingabe fehlt !!!", screen);
			Assert.Contains("Fokus: tbKOPF1_A", app.Do("tap OK"));
			Assert.Contains("Es wurden nicht alle Pflicht-Kopfdaten eingegeben!", app.Do("tap btClose"));
			Assert.Contains("=== FormKopf ===", app.Do("tap OK"));
			// L2 already holds the factor 150 although page 2 stopped. The first page was stored
			// when its Enter succeeded.
			Assert.Equal(150L, Sql("SELECT KOR_FAKTOR_N FROM Kopfdaten WHERE LISTE_NR = 'L2'"));
			app.Do("tap Revier Süd", "tap btEnter", "tap btEnter", "tap btEnter", "tap btEnter");

			// a region without tariffs offers the tariff assignment (region fixed) and comes back to the header's page 2
			screen = app.Do("tap btNeu", "tap tbREGION_A", "tap bt123", "type HARZ", "tap btEnter");
			Assert.Contains("Wuchsregion nicht vorhanden! Wollen Sie die Tarife selbst zuordnen?", screen);
			Assert.Contains("Fokus: tbREGION_A", app.Do("tap Abbruch"));
			// Abbruch keeps the form on the region field and saves no third list.
			Assert.Equal(2L, Sql("SELECT COUNT(*) FROM Kopfdaten"));
			// Enter asks again, and Zuordnen opens FormRegion with HARZ shown in the region field,
			// which is switched off.
			screen = app.Do("tap btEnter", "tap Zuordnen");
			Assert.Contains("=== FormRegion ===", screen);
			Assert.Contains("Feld tbREGION_A (aus): HARZ", screen);
			screen = app.Do("tap FI", "tap FI2", "tap btEnter", "tap btClose");
			Assert.Contains("Text lbHeader: Liste: L3", screen);
			Assert.Contains("Revier Nord", screen);
			// The assignment is stored as an Einstellungen row with ID_TYPE 3, and the header
			// keeps HARZ as its region.
			Assert.Equal(1L, Sql("SELECT COUNT(*) FROM Einstellungen WHERE ID_TYPE = 3 AND REGION_A = 'HARZ' AND BAUMART = 'FI' AND TARIF = 'FI2'"));
			Assert.Equal("HARZ", Sql("SELECT REGION_A FROM Kopfdaten WHERE LISTE_NR = 'L3'"));

			// no name: Ja cancels the new list
			screen = app.Do("tap Revier Ost", "tap Abteilung 1", "tap btEnter", "tap btEnter", "tap btEnter", "tap btEnter",
				"tap btNeu", "tap tbREGION_A", "tap HARZ", "tap tbLISTE_NR", "tap btDel", "tap btEnter", "tap Ja");
			Assert.Contains("=== FormSelFile ===", screen);
			// Ja on the missing-name question returns to the selection without a fourth list.
			Assert.Equal(3L, Sql("SELECT COUNT(*) FROM Kopfdaten"));
		}

		[Fact]
		public void TariffAssignment_FromTheFunctionsMenu_ShowsTheLastFive_AddsBrowsesDeletes_ClosingReloadsTheMasterData()
		{
			using var app = new AppDriver();
			string screen = app.Do("tap btEinstellungen", "tap btTab2", "tap btTarif");
			// The grid shows the last five assignments. BU is at the bottom.
			Assert.Contains("Grid : Wuchsregion | HA | Tarif\n    Schwarzwald | FI | FI2\n    Schwarzwald | TA | FI2\n    Schwarzwald | DGL | FI1\n    Schwarzwald | KI | KI1\n    Schwarzwald | BU | BU1\n", screen);
			screen = app.Do("tap tbREGION_A", "tap bt123", "tap btDel", "type HARZ", "tap tbBAUMART", "tap LI", "tap EI1", "tap btEnter");
			// The new HARZ row is appended to the grid, and the input fields are cleared for the
			// next entry.
			Assert.Contains("    HARZ | LI | EI1\nFeld tbREGION_A: HARZ\nFeld tbBAUMART: \nFeld tbTARIF: \n", screen);
			Assert.Equal(1L, Sql("SELECT COUNT(*) FROM Einstellungen WHERE ID_TYPE = 3 AND REGION_A = 'HARZ' AND BAUMART = 'LI' AND TARIF = 'EI1'"));
			// From the empty new record, btUp loads the last stored assignment. The next btUp
			// loads the one before it.
			Assert.Contains("Feld tbBAUMART: LI\nFeld tbTARIF: EI1", app.Do("tap btUp"));
			Assert.Contains("Feld tbBAUMART: BU\nFeld tbTARIF: BU1", app.Do("tap btUp"));
			Assert.Contains("Feld tbBAUMART: LI\nFeld tbTARIF: EI1", app.Do("tap btDown"));
			// Del clears the focused field first, then asks for the record
			Assert.Contains("Aktuellen Satz wirklich löschen?", app.Do("tap btDel", "tap btDel"));
			app.Do("tap Nein");
			Assert.Equal(1L, Sql("SELECT COUNT(*) FROM Einstellungen WHERE REGION_A = 'HARZ'"));
			// Ja removes the HARZ row from Einstellungen.
			app.Do("tap btDel", "tap Ja");
			Assert.Equal(0L, Sql("SELECT COUNT(*) FROM Einstellungen WHERE REGION_A = 'HARZ'"));

			app.Do("tap tbREGION_A", "tap bt123", "tap btDel", "type HARZ", "tap tbBAUMART", "tap FI", "tap FI1", "tap btEnter");
			// Saving does not yet change Globals.tcREGION. Only closing FormRegion reloads the
			// master data that lists HARZ.
			Assert.DoesNotContain("HARZ", Globals.tcREGION);
			Assert.Contains("=== FormFmenu ===", app.Do("tap btClose"));
			Assert.Contains("HARZ", Globals.tcREGION);
		}

		[Fact]
		public void TariffAssignmentChecks_MissingInput_SpeciesOrTariffNotInTheMasterData()
		{
			using var app = new AppDriver();
			// assignments that the master data no longer knows (a species dropped, a tariff dropped)
			Sql("INSERT INTO Einstellungen (ID_TYPE, REGION_A, BAUMART, TARIF) VALUES (3, 'Zillertal', 'XY', 'FI1'), (3, 'Zugspitze', 'FI', 'XX9')");
			// The row count is taken so the end of the test can show that none of the rejected
			// inputs was saved.
			long count = (long)Sql("SELECT COUNT(*) FROM Einstellungen");
			app.Do("tap btEinstellungen", "tap btTab2", "tap btTarif");
			// On an empty form, the species is reported first, then the tariff, then the region.
			Assert.Contains("Baumart fehlt !!!", app.Do("tap btEnter"));
			Assert.Contains("Fokus: tbBAUMART", app.Do("tap OK"));
			Assert.Contains("Eingabe fehlt !!!", app.Do("tap FI", "tap btEnter"));
			Assert.Contains("Fokus: tbTARIF", app.Do("tap OK"));
			Assert.Contains("Eingabe fehlt !!!", app.Do("tap FI1", "tap tbREGION_A", "tap btDel", "tap btEnter"));
			Assert.Contains("Fokus: tbREGION_A", app.Do("tap OK"));
			// btUp loads the last inserted row, Zugspitze with XX9, so the tariff check fails. The
			// next btUp loads Zillertal with XY, so the species check fails.
			Assert.Contains("Tarif nicht in Stammdaten vorhanden !!!", app.Do("tap btUp", "tap btEnter"));
			Assert.Contains("Baumart fehlt !!!", app.Do("tap OK", "tap btUp", "tap btEnter"));
			Assert.Equal(count, Sql("SELECT COUNT(*) FROM Einstellungen"));
		}

		[Fact]
		public void ListInfo_ShowsTheHeaderLabelsWithTheSelectedListsValues_EnterReturns()
		{
			using var app = new AppDriver();
			app.Do("tap btAuswahl");
			app.Do(NewList("L1", "Alpenvorland"));
			app.Do("tap btNeu", "type L2", "tap tbREGION_A", "tap Schwarzwald", "tap btEnter", "tap Revier Süd", "tap Abteilung 3", "tap btEnter", "tap btEnter", "tap btEnter", "tap btEnter");
			string screen = app.Do("tap btAnfang", "tap Listeninfo");
			Assert.Contains("Text lbHeader: Listeninfo", screen);
			// Each header label is followed by a tab and the selected list's value, and the pairs
			// are separated by " / ". The empty Unterabteilung still shows its label.
			Assert.Contains("Revier\tRevier Nord / Abteilung\tAbteilung 1 / Unterabteilung\t / ", screen);
			Assert.Contains("Notiz 1\t / Notiz 2", screen);
			// Enter goes back to the selection with L1 still selected. Listeninfo then follows a
			// new selection, as shown for L2.
			Assert.Contains("  > L1", app.Do("tap btEnter"));
			Assert.Contains("Revier\tRevier Süd / Abteilung\tAbteilung 3", app.Do("tap btEnde", "tap Listeninfo"));
			Assert.Contains("=== FormSelFile ===", app.Do("tap btClose"));
		}
	}
}
