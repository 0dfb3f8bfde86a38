/*
 * Drives the app through one scripted tree list and checks its evaluation screen and the printouts
 * it writes. ListWithTrees builds the shared starting state, and each test then taps into the
 * evaluation. PdfText turns a written PDF back into text that the assertions can search. Printouts
 * are read from Globals.ausdruckpath after the tap that writes them.
 */
using UglyToad.PdfPig;

namespace Stehend.Tests
{
	public class EvaluationTests
	{
		/// <summary>GPS off, a list L1 in Alpenvorland with a spruce of 32 cm (step 5, NA EN) and a beech of 45 cm (step 8, NA VN), then its evaluation.</summary>
		static AppDriver ListWithTrees()
		{
			var app = new AppDriver();
			// GPS is switched off first, then list L1 is created through its header pages and two
			// trees are entered; the final btClose leaves wood entry so callers can tap
			// btAuswertung next.
			app.Do("tap btEinstellungen", "tap btTab3", "tap btGPS", "tap Aus", "tap btClose",
				"tap btAuswahl", "tap btNeu", "type L1", "tap tbREGION_A", "tap Alpenvorland", "tap btEnter",
				"tap Revier Nord", "tap Abteilung 1", "tap btEnter", "tap btEnter", "tap btEnter", "tap btEnter",
				"tap btHolz", "tap FI", "tap EN", "type 32", "tap btEnter", "tap BU", "tap VN", "type 45", "tap btEnter", "tap btClose");
			return app;
		}

		static string Printout(string name) => Path.Combine(Globals.ausdruckpath, name);

		static string PdfText(string file)
		{
			using var pdf = PdfDocument.Open(file);
			// Words on a page are joined by spaces and pages by newlines, so an expected phrase
			// has to be a run of consecutive words on a single page.
			return string.Join("\n", pdf.GetPages().Select(p => string.Join(" ", p.GetWords().Select(w => w.Text))));
		}

		[Fact]
		public void TotalsBySpeciesAndByNA()
		{
			using var app = ListWithTrees();
			string screen = app.Do("tap btAuswertung");
			Assert.Contains("BU | 2.50 | 1 | 2.50", screen);
			Assert.Contains("FI | 0.97 | 1 | 0.97", screen);
			// The row with an empty first column is the total: 0.97 + 2.50 = 3.47 over 2 trees,
			// and the average 3.47 / 2 = 1.735 is shown as 1.74.
			Assert.Contains(" | 3.47 | 2 | 1.74", screen);
			Assert.Contains("EN | 0.97 | 1 | 0.97", app.Do("tap btNutzungsart"));
		}

		[Fact]
		public void PrintoutsAsPdfAreOpened_AsRtfAreReported()
		{
			using var app = ListWithTrees();
			app.Do("tap btAuswertung");
			// With the first-start settings (PDF, opening on), the printout is handed on for
			// opening and the screen reports its content URI.
			Assert.Contains("Geöffnet: content://com.ixrira.mobilestehend.provider/files/L1_A.pdf", app.Do("tap btAusdruck1"));
			string aufnahme = PdfText(Printout("L1_A.pdf"));
			Assert.Contains("Liste: L1", aufnahme);
			Assert.Contains("5/30 1 0.97", aufnahme);
			Assert.Contains("8/45 1 2.50", aufnahme);
			Assert.Contains("Gesamtsumme: 2 Stk 3.47 m3", aufnahme);
			app.Do("tap btAusdruck2");
			Assert.Contains("BU 12 1 2.50 1.13", PdfText(Printout("L1_S.pdf")));
			app.Do("tap btAusdruck3");
			Assert.Contains("Gesamtsumme: 2 Stk 3.47 m3", PdfText(Printout("L1_N.pdf")));

			// Switching to RTF and answering Nein to opening printouts means the next printout is
			// only reported as created, not opened.
			app.Do("tap btClose", "tap btClose", "tap btEinstellungen", "tap btTab3", "tap btAusdruckEinstellen", "tap RTF",
				"tap btAusdruck", "tap Nein", "tap btClose", "tap btAuswahl", "tap btAuswertung");
			Assert.Contains("Ausdruck wurde erstellt!", app.Do("tap btAusdruck1"));
			string rtf = File.ReadAllText(Printout("L1_A.rtf"));
			Assert.StartsWith("{\\rtf1", rtf);
			Assert.Contains("L1", rtf);
			Assert.Contains("3.47", rtf);
		}

		[Fact]
		public void AFileThatCannotBeWrittenIsReported()
		{
			using var app = ListWithTrees();
			// A directory at the printout's path makes the file write fail, and the failure must
			// show as a message.
			Directory.CreateDirectory(Printout("L1_A.pdf"));
			app.Do("tap btAuswertung");
			Assert.Contains("Zugriff auf Datei", app.Do("tap btAusdruck1"));
		}

		[Fact]
		public void AnAssortmentPrintoutWithoutTheSpeciesDistributionStopsAndEndsTheWaitCursor()
		{
			using var app = ListWithTrees();
			// Removes from the master data every line that starts with "BU;" followed by a digit,
			// so the beech entries the assortment printout needs are missing.
			File.WriteAllLines(Globals.stammdaten, File.ReadAllLines(Globals.stammdaten).Where(l => !(l.StartsWith("BU;") && char.IsDigit(l[3]))));
			// The edited file only takes effect after the configuration is reloaded through
			// btKonfig and confirmed.
			app.Do("tap btClose", "tap btEinstellungen", "tap btTab2", "tap btKonfig", "tap Ja", "tap OK", "tap btClose", "tap btAuswahl", "tap btAuswertung");
			Assert.Contains("Sortiments-Verteilung nicht vollständig", app.Do("tap btAusdruck2"));
			// After Abbruch the wait cursor marker must be gone from the screen.
			Assert.DoesNotContain("(Sanduhr)", app.Do("tap Abbruch"));
		}
	}
}
