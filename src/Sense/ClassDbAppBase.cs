/*
 * Sense: the database part of the application base: the SQLite connection and the Konfig table
 */
using System.Globalization;
using Microsoft.Data.Sqlite;

namespace Sense
{
	public abstract partial class ClassDbAppBase
	{
		// the database file without its extension ".db3"
		public string dbfile;

		// the device-management serial: none here
		public static string MySerialNumber = null;

		public static string SerialNumber
		{
			get { return Android.OS.Build.Serial; }
		}

		public void OpenConnection()
		{
			CloseConnection();
			GlobalsDb.connection = new SqliteConnection("Data Source=" + dbfile + ".db3");
			GlobalsDb.connection.Open();
		}

		// releases the file, so that it can be deleted or replaced
		public void CloseConnection()
		{
			if (GlobalsDb.connection != null)
			{
				GlobalsDb.connection.Close();
				GlobalsDb.connection.Dispose();
				GlobalsDb.connection = null;
			}
			SqliteConnection.ClearAllPools();
		}

		//--- Konfig (ID, NAME, WERT)
		public string ReadKonfigString(string name)
		{
			if (GlobalsDb.connection == null)
				return "";
			using (SqliteCommand cmd = new SqliteCommand("SELECT WERT FROM Konfig WHERE NAME = $name ORDER BY ID LIMIT 1", GlobalsDb.connection))
			{
				cmd.Parameters.AddWithValue("$name", name);
				object o = cmd.ExecuteScalar();
				return o == null || o is System.DBNull ? "" : o.ToString();
			}
		}

		public long ReadKonfigLong(string name)
		{
			long l;
			if (long.TryParse(ReadKonfigString(name).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out l))
				return l;
			return 0;
		}

		public void WriteKonfig(string name, string value)
		{
			using (SqliteCommand cmd = new SqliteCommand("UPDATE Konfig SET WERT = $wert WHERE NAME = $name", GlobalsDb.connection))
			{
				cmd.Parameters.AddWithValue("$name", name);
				cmd.Parameters.AddWithValue("$wert", (object)value ?? System.DBNull.Value);
				if (cmd.ExecuteNonQuery() == 0)
				{
					cmd.CommandText = "INSERT INTO Konfig (NAME, WERT) VALUES ($name, $wert)";
					cmd.ExecuteNonQuery();
				}
			}
		}

		public void WriteKonfig(string name, long value)
		{
			WriteKonfig(name, value.ToString(CultureInfo.InvariantCulture));
		}
	}
}
