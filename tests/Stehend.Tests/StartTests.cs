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
			app.Do("tap btAuswahl", "tap btNeu", "type L1", "tap tbREGION_A", "tap Alpenvorland", "tap btEnter");
			app.Restart();
			Assert.Contains("=== FormMain ===", app.Screen);
			Assert.Contains("L1", app.Do("tap btAuswahl"));
		}

		[Fact]
		public void QuitAsksFirst()
		{
			using var app = new AppDriver();
			Assert.Contains("Programm beenden?", app.Do("tap btClose"));
			Assert.Contains("=== FormMain ===", app.Do("tap Nein"));
			app.Do("tap btClose", "tap Ja");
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
			Assert.Same(app.App.formEinstellungen, app.App.activeForm);
		}
	}
}
