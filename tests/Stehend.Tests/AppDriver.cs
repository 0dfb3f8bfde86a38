using Stehend.Host;

// SenseDatasetTests.cs turns off parallel runs: the app and GlobalsDb are static.


namespace Stehend.Tests
{
	/// <summary>Starts the app as the host starts it, on a new data folder, and carries out the user's lines.</summary>
	public sealed class AppDriver : IDisposable
	{
		/// <summary>
		/// Each driver gets its own folder, so tests never share data. Restart reuses this folder.
		/// </summary>
		public readonly string Folder = Path.Combine(Path.GetTempPath(), "stehend-test-" + Guid.NewGuid().ToString("N"));

		public AppDriver() { Restart(); }

		public App App => Globals.theApp;
		public string Screen => Host.Host.Screen();

		/// <summary>Starts the app again on the same data folder.</summary>
		public void Restart()
		{
			// The app is static, so the running instance must finish before a new one starts.
			Globals.theApp?.Finish();
			Host.Host.Start(Folder);
		}

		/// <summary>Carries out the lines one after the other; the screen after the last.</summary>
		public string Do(params string[] lines)
		{
			// With no lines, this gives the current screen.
			string screen = Screen;
			foreach (string line in lines) screen = Host.Host.Do(line);
			return screen;
		}

		public void Dispose()
		{
			Globals.theApp?.Finish();
			// Close the connection and clear the pool so SQLite holds no file in the folder. A
			// folder still in use is left behind rather than failing the test.
			Sense.GlobalsDb.connection?.Close();
			Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
			try { Directory.Delete(Folder, true); } catch (IOException) { }
		}
	}
}
