namespace Stehend.Tests
{
	/// <summary>Sense's keyboards and form switching, through the app's list header.</summary>
	public class SenseFormTests
	{
		[Fact]
		public void KeysTypeIntoTheFocusedField_SelectFromTheirPage_AndPressTheNamedControl()
		{
			using var app = new AppDriver();
			// A new header gets today's date in DATUM_A, and typed text goes to the focused
			// LISTE_NR field.
			string screen = app.Do("tap btAuswahl", "tap btNeu", "type L1");
			Assert.Contains("Feld tbLISTE_NR: L1", screen);
			Assert.Contains("Feld tbDATUM_A: " + DateTime.Today.ToString("dd.MM.yyyy"), screen);
			app.Do("tap tbREGION_A", "tap Schwarzwald");
			Assert.Equal("Schwarzwald", app.App.dsKopfdaten.Field("REGION_A").GetNoSpacesValue());
			// btEnter presses the form's Enter: the header is saved and page 2 shown
			screen = app.Do("tap btEnter");
			Assert.Contains("Text lbHeader: Liste: L1", screen);
			Assert.Contains("Revier Nord", screen);
			Assert.DoesNotContain("Revier Forsthaus", screen);
			// Revier Forsthaus is only on the next page of the list.
			screen = app.Do("tap page_down", "tap Revier Forsthaus");
			Assert.Contains("Feld tbKOPF1_A: Revier Forsthaus", screen);
		}
	}
}
