/*
 * Drives the whole app through AppDriver: the first start creates the database and a saved list
 * survives a restart, quitting asks first, and the info page leads on to the licence page.
 */
namespace Stehend.Tests
{
	public class StartTests
	{
		[Fact]
		public void FirstStartCreatesTheDatabaseAndShowsTheMainMenu_SecondStartFindsTheData()
		{
			using var app = new AppDriver();
			Assert.Contains("=== FormMain ===", app.Screen);
			Assert.Contains("Listen-Auswahl", app.Screen);
			Assert.Contains("FI", Globals.tcHOLZART);
			// The list L1 saved through the header must still be offered after Restart, so the
			// database is kept between starts.
			app.Do("tap btAuswahl", "tap btNeu", "type L1", "tap tbREGION_A", "tap Alpenvorland", "tap btEnter");
			app.Restart();
			Assert.Contains("=== FormMain ===", app.Screen);
			Assert.Contains("L1", app.Do("tap btAuswahl"));
		}

		[Fact]
		public void QuitAsksFirst_TheBackKeyClosesNoWindow()
		{
			using var app = new AppDriver();
			Assert.Contains("Programm beenden?", app.Do("tap btClose", "back"));   // the back key leaves the question open
			Assert.Contains("=== FormMain ===", app.Do("tap Nein", "back"));
			app.Do("tap btClose", "tap Ja");
			// After "Ja" no window is left on the window stack.
			Assert.Empty(Android.App.WindowStack.Windows);
		}

		[Fact]
		public void SystemInfoShowsSoftwareSerialAndTrial_LicenceButtonOpensTheLicencePage()
		{
			using var app = new AppDriver();
			string screen = app.Do("tap btInfo");
			Assert.Contains("Software: Mobile Stehenderfassung-NG", screen);
			Assert.Contains("Hardware: ", screen);
			Assert.Contains("Demoversion (30 Tage)", screen);
			Assert.Contains("Seriennummer", app.Do("tap btAktivieren"));
			// The licence button makes formEinstellungen the active form.
			Assert.Same(app.App.formEinstellungen, app.App.activeForm);
		}
	}
}
