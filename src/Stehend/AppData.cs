/*
 * App: the data side: datasets, database schema, master data (Stammdaten), backups, Stehend.ini
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading.Tasks;
using Microsoft.Data.Sqlite;
using Sense;

namespace Stehend
{
	public partial class App
	{
		/// <summary>
		/// Headers of the lists, one row per list; its Identity is the value that Holzdaten rows
		/// carry in ID_FILE and that Globals.ID_File holds for the current list.
		/// </summary>
		public ClassDataset dsKopfdaten;
		/// <summary>
		/// Wood rows of all lists, linked to their list by ID_FILE; FillStammdaten also reads the
		/// lengths of its NA and KA fields, so it must exist before that call.
		/// </summary>
		public ClassDataset dsHolzdaten;
		/// <summary>
		/// Master data rows that LoadStammdaten rewrites as a whole and FillStammdaten turns into
		/// the Globals lists.
		/// </summary>
		public ClassDataset dsEinstellungen;
		public ClassDataset dsAuswahl;
		/// <summary>
		/// Name/value settings; LoadStammdaten resets it after its commit.
		/// </summary>
		public ClassDataset dsKonfig;

		// the tables and their columns; CheckDb compares the open database with it
		// Einstellungen ID_TYPE 1 diameter steps, 2 tariff volumes, 4 assortment shares, 3 region -> species -> tariff
		// Auswahl ID_TYPE 1 header selection texts (KOPF n), 2 species, 3 NA, 4 Kal (KURZ, TEXT)
		static readonly string[][] Schema = {
			new string[] { "Kopfdaten", "ID INTEGER PRIMARY KEY AUTOINCREMENT", "LISTE_NR VARCHAR(8)", "ZUSATZ_A VARCHAR(30)", "DATUM_A VARCHAR(10)",
				"KOR_FAKTOR_N INTEGER", "REGION_A VARCHAR(20)",
				"KOPF1_A VARCHAR(30)", "KOPF2_A VARCHAR(30)", "KOPF3_A VARCHAR(30)", "KOPF4_A VARCHAR(30)",
				"KOPF5_A VARCHAR(30)", "KOPF6_A VARCHAR(30)", "KOPF7_A VARCHAR(30)", "KOPF8_A VARCHAR(30)",
				"KOPF9_A VARCHAR(30)", "KOPF10_A VARCHAR(30)", "KOPF11_A VARCHAR(30)", "KOPF12_A VARCHAR(30)",
				"KOPF13_A VARCHAR(30)", "KOPF14_A VARCHAR(30)", "KOPF15_A VARCHAR(30)", "KOPF16_A VARCHAR(30)",
				"DUE_MARK INTEGER", "EXPORTED_N_NI INTEGER", "VERSION VARCHAR(20)" },
			new string[] { "Holzdaten", "ID INTEGER PRIMARY KEY AUTOINCREMENT", "ID_FILE INTEGER", "PARZ VARCHAR(10)", "BAUMART VARCHAR(4)",
				"NA VARCHAR(2)", "KA VARCHAR(2)", "STK INTEGER", "BHD INTEGER", "DMSTUFE VARCHAR(2)", "KUBATUR INTEGER",
				"TARIF VARCHAR(5)", "LATITUDE VARCHAR(12)", "LONGITUDE VARCHAR(12)" },
			new string[] { "Einstellungen", "ID INTEGER PRIMARY KEY AUTOINCREMENT", "ID_TYPE INTEGER", "DMSTUFE VARCHAR(2)", "DMSTUFEVON VARCHAR(2)",
				"BHD INTEGER", "BHDBIS INTEGER", "TARIF VARCHAR(5)", "KUBATUR INTEGER", "REGION_A VARCHAR(20)", "BAUMART VARCHAR(4)",
				"HS1 INTEGER", "HS2 INTEGER", "HS3 INTEGER", "HS4 INTEGER", "HS5 INTEGER", "HS6 INTEGER" },
			new string[] { "Auswahl", "ID INTEGER PRIMARY KEY AUTOINCREMENT", "ID_TYPE INTEGER", "KOPF INTEGER", "KURZ VARCHAR(4)", "TEXT VARCHAR(40)" },
			new string[] { "Konfig", "ID INTEGER PRIMARY KEY AUTOINCREMENT", "NAME VARCHAR(30)", "WERT VARCHAR(100)" }
		};

		/// <summary>
		/// Must run before FillStammdaten, LoadStammdaten and the forms, which all use these five
		/// fields.
		/// </summary>
		public void OpenDatasets()
		{
			dsKopfdaten = new ClassDataset("Kopfdaten");
			dsHolzdaten = new ClassDataset("Holzdaten");
			dsEinstellungen = new ClassDataset("Einstellungen");
			dsAuswahl = new ClassDataset("Auswahl");
			dsKonfig = new ClassDataset("Konfig");
			// Each dataset is reset with a null argument, while FormSelFile passes a condition
			// such as "ID_FILE = 5" to restrict a dataset.
			dsKopfdaten.Reset(null);
			dsHolzdaten.Reset(null);
			dsEinstellungen.Reset(null);
			dsAuswahl.Reset(null);
			dsKonfig.Reset(null);
		}

		// creates the tables that the file lacks (a new file gets the whole schema)
		public void CreateDatabase(string file)
		{
			// Uses a connection of its own, not GlobalsDb.connection, so it can prepare a file
			// before that connection is opened on it.
			using (SqliteConnection c = new SqliteConnection("Data Source=" + file))
			{
				c.Open();
				foreach (string[] table in Schema)
				{
					// Joins every entry after the table name, so the Auswahl entry gives "CREATE
					// TABLE IF NOT EXISTS Auswahl (ID INTEGER PRIMARY KEY AUTOINCREMENT, ID_TYPE
					// INTEGER, ...)". A table that already exists is left unchanged even if it
					// lacks columns, and CheckDb then returns false.
					using (SqliteCommand cmd = new SqliteCommand("CREATE TABLE IF NOT EXISTS " + table[0] + " (" + string.Join(", ", table, 1, table.Length - 1) + ")", c))
						cmd.ExecuteNonQuery();
				}
				// Releases the pooled connection so the pool does not keep the file open after the
				// using block.
				SqliteConnection.ClearPool(c);
			}
		}

		// true when the open database has every table and column of the schema
		public Task<bool> CheckDb()
		{
			// Runs synchronously on GlobalsDb.connection and only wraps the result in a finished
			// task.
			foreach (string[] table in Schema)
			{
				List<string> columns = new List<string>();
				using (SqliteCommand cmd = new SqliteCommand("PRAGMA table_info(" + table[0] + ")", GlobalsDb.connection))
				using (SqliteDataReader r = cmd.ExecuteReader())
					while (r.Read())
						columns.Add(r.GetString(1).ToUpperInvariant());
				// Compares only the name before the first space, e.g. "LISTE_NR VARCHAR(8)" gives
				// "LISTE_NR"; extra columns in the database do not matter, and neither does a
				// different type.
				for (int i = 1; i < table.Length; i++)
					if (!columns.Contains(table[i].Split(' ')[0]))
						return Task.FromResult(false);
			}
			return Task.FromResult(true);
		}

		//=========================== Stammdaten ===========================
		// reads Globals.stammdaten and replaces the master data in Einstellungen, Auswahl and Konfig
		public async Task<bool> LoadStammdaten()
		{
			if (!File.Exists(Globals.stammdaten))
			{
				await ShowMessageOk(Globals.GetText("Stammdaten-Datei nicht gefunden: ") + Globals.stammdaten);
				return false;
			}

			// parse everything first: a faulty file changes nothing
			List<object[]> einstellungen = new List<object[]>();    // steps and tariffs: ID_TYPE, DMSTUFE, DMSTUFEVON, BHD, BHDBIS, TARIF, KUBATUR, REGION_A, BAUMART, HS1..HS6
			// Kept apart from einstellungen so that the assortment rows can be appended after all
			// steps and tariffs, whatever the section order in the file.
			List<object[]> sortimente = new List<object[]>();
			// Region rows are appended last and are later merged with the region rows already
			// stored.
			List<object[]> regionen = new List<object[]>();
			List<object[]> auswahl = new List<object[]>();          // ID_TYPE, KOPF, KURZ, TEXT
			// Entries that replace any stored value of the same name.
			List<string[]> konfig = new List<string[]>();
			// Defaults that are written only when the name is not stored yet.
			List<string[]> vorgaben = new List<string[]>();
			// Formatted steps in file order; each volume column of a TARIFE line maps to one of
			// them, so [STUFEN] has to come before [TARIFE].
			List<string> stufen = new List<string>();
			// Lines before the first section header have the section "" and fail in the default
			// case.
			string section = "";
			// Counts blank lines and comment lines too, so the error message names the real line
			// of the file.
			int lineNo = 0;
			try
			{
				foreach (string raw in File.ReadAllLines(Globals.stammdaten))
				{
					lineNo++;
					string line = raw.Trim();
					if (line == "" || line.StartsWith("#"))
						continue;
					if (line.StartsWith("[") && line.EndsWith("]"))
					{
						// Section names are case-insensitive, e.g. "[Tarife]" selects TARIFE.
						section = line.Substring(1, line.Length - 2).Trim().ToUpperInvariant();
						continue;
					}
					// Fields are separated by ';' and trimmed, e.g. "FI ; Fichte" gives "FI" and
					// "Fichte".
					string[] f = line.Split(';');
					for (int i = 0; i < f.Length; i++)
						f[i] = f[i].Trim();
					switch (section)
					{
						case "BAUMARTEN":
							// The length limits given to Text match the VARCHAR sizes of KURZ and
							// TEXT.
							auswahl.Add(new object[] { 2L, null, Text(f, 0, 4), Text(f, 1, 40) });
							break;
						case "NA":
							auswahl.Add(new object[] { 3L, null, Text(f, 0, 2), Text(f, 1, 40) });
							break;
						case "KAL":
							auswahl.Add(new object[] { 4L, null, Text(f, 0, 2), Text(f, 1, 40) });
							break;
						case "STUFEN":
							stufen.Add(Stufe(f, 0));
							// One row per step: DMSTUFE from field 0, BHD and BHDBIS from fields 1
							// and 2.
							einstellungen.Add(new object[] { 1L, Stufe(f, 0), null, Number(f, 1), Number(f, 2), null, null, null, null, null, null, null, null, null, null });
							break;
						case "TARIFE":
							// A tariff line is a name followed by one volume per step. With steps
							// 7, 8 and 9, "T1;10;20" stores (" 7", T1, 10) and (" 8", T1, 20). A
							// line with more volumes than steps read so far is rejected, and a
							// line with fewer volumes leaves the remaining steps without a row.
							if (f.Length - 1 > stufen.Count)
								throw new FormatException();
							for (int i = 1; i < f.Length; i++)
								einstellungen.Add(new object[] { 2L, stufen[i - 1], null, null, null, Text(f, 0, 5), Number(f, i), null, null, null, null, null, null, null, null });
							break;
						case "REGIONEN":
							// Field order is region;species;tariff, stored in REGION_A, BAUMART
							// and TARIF.
							regionen.Add(new object[] { 3L, null, null, null, null, Text(f, 2, 5), null, Text(f, 0, 20), Text(f, 1, 4), null, null, null, null, null, null });
							break;
						case "SORTIMENTE":
							// Field order is species, DMSTUFEVON, DMSTUFE, then six shares
							// HS1..HS6. A decimal comma is accepted: "12,5" becomes "12.5" and is
							// stored as 1250.
							object[] row = new object[] { 4L, Stufe(f, 2), Stufe(f, 1), null, null, null, null, null, Text(f, 0, 4), null, null, null, null, null, null };
							for (int i = 0; i < 6; i++)
								row[9 + i] = (long)Math.Round(double.Parse(Text(f, 3 + i, 10).Replace(',', '.'), CultureInfo.InvariantCulture) * 100);  // % -> 1/10000
							sortimente.Add(row);
							break;
						case "AUSWAHL":
							// Header selection text: KOPF is the header field number, and the text
							// goes into TEXT.
							auswahl.Add(new object[] { 1L, Number(f, 0), null, Text(f, 1, 40) });
							break;
						case "KONFIG":
							// The value may be missing or empty, and its length is not checked
							// here.
							konfig.Add(new string[] { Text(f, 0, 30), f.Length > 1 ? f[1] : "" });
							break;
						case "VORGABEN":
							vorgaben.Add(new string[] { Text(f, 0, 30), f.Length > 1 ? f[1] : "" });
							break;
						default:
							// Any unknown section, or text before the first section, makes the
							// whole file fail.
							throw new FormatException();
					}
				}
			}
			catch (Exception)
			{
				// Every exception, including a failing number parse, ends up here before anything
				// is written to the database.
				await ShowMessageOk(Globals.GetText("Stammdaten fehlerhaft in Zeile ") + lineNo + ", " + Globals.GetText("nichts geladen!"));
				return false;
			}

			// All deletes and inserts commit together.
			using (SqliteTransaction t = GlobalsDb.connection.BeginTransaction())
			{
				// the own tariff assignments of regions the file does not name stay, after the file's rows
				List<string> named = new List<string>();
				// The distinct region names found in the file.
				foreach (object[] r in regionen)
					if (!named.Contains((string)r[7]))
						named.Add((string)r[7]);
				// Stored region rows of regions the file does not name are kept in their ID order;
				// a NULL region is read as "".
				using (SqliteCommand cmd = new SqliteCommand("SELECT REGION_A, BAUMART, TARIF FROM Einstellungen WHERE ID_TYPE = 3 ORDER BY ID", GlobalsDb.connection, t))
				using (SqliteDataReader r = cmd.ExecuteReader())
					while (r.Read())
					{
						string region = r.IsDBNull(0) ? "" : r.GetString(0);
						if (!named.Contains(region))
							regionen.Add(new object[] { 3L, null, null, null, null, r.IsDBNull(2) ? null : r.GetString(2), null, region, r.IsDBNull(1) ? null : r.GetString(1), null, null, null, null, null, null });
					}

				// steps, tariffs and assortments before the region rows (FormEvalDisp reads the assortments up to the first region row)
				einstellungen.AddRange(sortimente);
				// The insert order becomes the ID order: steps and tariffs in file order, then
				// assortments, then the file's regions, then the kept regions.
				einstellungen.AddRange(regionen);

				Exec(t, "DELETE FROM Einstellungen");
				foreach (object[] r in einstellungen)
					Exec(t, "INSERT INTO Einstellungen (ID_TYPE, DMSTUFE, DMSTUFEVON, BHD, BHDBIS, TARIF, KUBATUR, REGION_A, BAUMART, HS1, HS2, HS3, HS4, HS5, HS6) VALUES ($0, $1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13, $14)", r);
				Exec(t, "DELETE FROM Auswahl");
				foreach (object[] r in auswahl)
					Exec(t, "INSERT INTO Auswahl (ID_TYPE, KOPF, KURZ, TEXT) VALUES ($0, $1, $2, $3)", r);
				// ESCAPE '!' makes the '_' literal, where it would otherwise match any character,
				// so only names beginning with "H_" or "SORTE" go; HA_KEYB names do not match and
				// the favourites stay.
				Exec(t, "DELETE FROM Konfig WHERE NAME LIKE 'H!_%' ESCAPE '!' OR NAME LIKE 'SORTE%'");
				foreach (string[] k in konfig)
				{
					// Deleting before inserting replaces a stored value, and when a name occurs
					// twice in the file the last line wins.
					Exec(t, "DELETE FROM Konfig WHERE NAME = $0", k[0]);
					Exec(t, "INSERT INTO Konfig (NAME, WERT) VALUES ($0, $1)", k[0], k[1]);
				}
				foreach (string[] k in vorgaben)
					Exec(t, "INSERT INTO Konfig (NAME, WERT) SELECT $0, $1 WHERE NOT EXISTS (SELECT 1 FROM Konfig WHERE NAME = $0)", k[0], k[1]);
				t.Commit();
			}

			// Runs only after the commit, before FillStammdaten rebuilds the Globals lists and
			// favourites.
			dsKonfig.Reset(null);
			FillStammdaten();
			return true;
		}

		/// <summary>
		/// Values bind in order to $0, $1 and so on; null is passed as DBNull.Value so the column
		/// gets SQL NULL.
		/// </summary>
		private static void Exec(SqliteTransaction t, string sql, params object[] values)
		{
			using (SqliteCommand cmd = new SqliteCommand(sql, GlobalsDb.connection, t))
			{
				for (int i = 0; i < values.Length; i++)
					cmd.Parameters.AddWithValue("$" + i, values[i] ?? DBNull.Value);
				cmd.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// A missing, empty or too long field throws FormatException, which LoadStammdaten reports
		/// with the line number.
		/// </summary>
		private static string Text(string[] f, int i, int length)
		{
			if (i >= f.Length || f[i] == "" || f[i].Length > length)
				throw new FormatException();
			return f[i];
		}

		private static object Number(string[] f, int i)
		{
			// Only whole numbers of up to 10 characters parse; "7.5" or "7,5" makes the line fail.
			return long.Parse(Text(f, i, 10), CultureInfo.InvariantCulture);
		}

		// a diameter step as stored: right-aligned in 2 places (" 7", "12"), so that steps compare as text
		private static string Stufe(string[] f, int i)
		{
			// E.g. 7 gives " 7" and 12 gives "12"; a number of three digits keeps all three.
			return string.Format("{0,2:0}", (long)Number(f, i));
		}

		// fills the lists in Globals from the tables
		public void FillStammdaten()
		{
			// Reset first so that the lists are built from the current table contents.
			dsEinstellungen.Reset(null);
			dsAuswahl.Reset(null);

			List<string> holzart = new List<string>(), naKurz = new List<string>(), naLang = new List<string>(), kalKurz = new List<string>(), kalLang = new List<string>();
			// The NA and KA codes are padded to the field lengths of Holzdaten, e.g. "A" padded to
			// length 2 becomes "A ".
			int naLength = dsHolzdaten.Field("NA").Length;
			int kalLength = dsHolzdaten.Field("KA").Length;
			for (dsAuswahl.MoveFirst(); !dsAuswahl.Eof; dsAuswahl.MoveNext())
			{
				// Each Auswahl row goes to at most one list, chosen by ID_TYPE; types 1 and other
				// values add nothing here.
				long? type = dsAuswahl.Load("ID_TYPE").lVal;
				string kurz = dsAuswahl.Load("KURZ").GetNoSpacesValue();
				if (type == 2)
					holzart.Add(kurz);
				if (type == 3)
				{
					naKurz.Add(kurz.PadRight(naLength));
					naLang.Add(dsAuswahl.Load("TEXT").GetNoSpacesValue());
				}
				if (type == 4)
				{
					kalKurz.Add(kurz.PadRight(kalLength));
					kalLang.Add(dsAuswahl.Load("TEXT").GetNoSpacesValue());
				}
			}

			List<string> stufe = new List<string>(), bhd = new List<string>(), tarife = new List<string>(), region = new List<string>();
			for (dsEinstellungen.MoveFirst(); !dsEinstellungen.Eof; dsEinstellungen.MoveNext())
			{
				long? type = dsEinstellungen.Load("ID_TYPE").lVal;
				if (type == 1)
				{
					// Steps keep their formatted text, and tcSTUFE and tcBHD stay index-aligned
					// because both come from the same type-1 rows.
					stufe.Add(dsEinstellungen.Load("DMSTUFE").GetFormatedValue());
					bhd.Add(dsEinstellungen.Load("BHD").GetNoSpacesValue());
				}
				string tarif = dsEinstellungen.Load("TARIF").GetNoSpacesValue();
				// Tariffs and regions are de-duplicated and keep the order of their first
				// appearance.
				if (type == 2 && !tarife.Contains(tarif))
					tarife.Add(tarif);
				string reg = dsEinstellungen.Load("REGION_A").GetNoSpacesValue();
				if (type == 3 && !region.Contains(reg))
					region.Add(reg);
			}
			// Both datasets are left on their first row.
			dsEinstellungen.MoveFirst();
			dsAuswahl.MoveFirst();

			Globals.tcHOLZART = holzart.ToArray();
			Globals.tcNA_KURZ = naKurz.ToArray();
			Globals.tcNA_LANG = naLang.ToArray();
			Globals.tcKAL_KURZ = kalKurz.ToArray();
			Globals.tcKAL_LANG = kalLang.ToArray();
			Globals.tcSTUFE = stufe.ToArray();
			Globals.tcBHD = bhd.ToArray();
			Globals.iStufenanzahl = stufe.Count;
			Globals.tcTARIFE_ALL = tarife.ToArray();
			Globals.tcREGION = region.ToArray();
			// Called last because the favourites look up species in the tcHOLZART just assigned.
			FillFavoriten();
		}

		// the 15 species keys of the wood keyboard: Konfig HA_KEYB1..15, else the species in their order
		private void FillFavoriten()
		{
			// The number of slots follows the length of lHA_KEYB.
			Globals.tcHA_KEYB = new string[Globals.lHA_KEYB.Length];
			for (int i = 0; i < Globals.lHA_KEYB.Length; i++)
			{
				// A found species gives its index in tcHOLZART, and the code treats -1 as not
				// found.
				int n = TextOffset(Globals.tcHOLZART, ReadKonfigString("HA_KEYB" + (i + 1)).Trim());
				// Without a usable setting, slot i falls back to the i-th species. With 10
				// species, slot 12 stays empty.
				if (n == -1 && i < Globals.tcHOLZART.Length)
					n = i;
				// lHA_KEYB holds the 1-based species index, so 0 means an empty slot.
				Globals.lHA_KEYB[i] = n + 1;
				Globals.tcHA_KEYB[i] = n == -1 ? "" : Globals.tcHOLZART[n];
			}
		}

		// slot 1..15 of the species keys gets the species
		public void SetFavorit(int slot, string species)
		{
			// Writes the setting first, then rebuilds every slot; a species not in tcHOLZART makes
			// the slot fall back to its default.
			WriteKonfig("HA_KEYB" + slot, species);
			FillFavoriten();
		}

		//=========================== Datensicherung ===========================
		// copies the database into Globals.backuppath as yyyy_MMdd_HHmmss.db3 (newest first by name, as FormRestore lists them)
		// bAuto: automatic, silent, only when DATENSICHERUNG is 1; iMode 2: before deleting the data, always made
		public async Task<bool> Sichern(bool bAuto, int iMode)
		{
			// Mode 2 backs up even when automatic backups are switched off.
			if (bAuto && iMode != 2 && ReadKonfigLong("DATENSICHERUNG") != 1)
				return false;
			try
			{
				Directory.CreateDirectory(Globals.backuppath);
				// Only the time down to the second goes into the name, so two backups in the same
				// second collide without the loop below.
				string name = Path.Combine(Globals.backuppath, DateTime.Now.ToString("yyyy_MMdd_HHmmss", CultureInfo.InvariantCulture));
				string file = name + Globals.dbext;
				// Tries "~2", "~3" and so on until the name is free.
				for (int n = 2; File.Exists(file); n++)
					file = name + "~" + n + Globals.dbext;   // never over a backup of the same second ("~2" sorts after ".", so it is listed first)
				using (SqliteConnection backup = new SqliteConnection("Data Source=" + file))
				{
					backup.Open();
					// Copies the open database into the new file through the SQLite backup API on
					// the live connection.
					GlobalsDb.connection.BackupDatabase(backup);
					// Releases the pooled connection so the backup file is not held open.
					SqliteConnection.ClearPool(backup);
				}
			}
			catch (Exception ex)
			{
				// The exception text is shown after the message, for automatic backups too.
				await ShowMessageOk(Globals.GetText("Datensicherung fehlgeschlagen!") + "\n" + ex.Message);
				return false;
			}
			// Only a manual backup confirms success; automatic ones stay silent.
			if (!bAuto)
				await ShowMessageOk(Globals.GetText("Datensicherung erstellt"));
			return true;
		}

		//=========================== Stehend.ini ===========================
		// the value of "text=value" in [section] of Stehend.ini, else the text itself
		public override string GetKonfigString(string section, string text)
		{
			// With no programpath set, the file name is used on its own.
			string file = Path.Combine(Globals.programpath ?? "", "Stehend.ini");
			// The key itself serves as the default, also when the file is missing.
			if (!File.Exists(file))
				return text;
			string current = "";
			foreach (string raw in File.ReadAllLines(file))
			{
				string line = raw.Trim();
				// Section names compare without case, keys with case, and the first matching line
				// wins.
				if (line.StartsWith("[") && line.EndsWith("]"))
					current = line.Substring(1, line.Length - 2).Trim();
				else if (string.Equals(current, section, StringComparison.OrdinalIgnoreCase))
				{
					// p > 0 skips lines without '=' and lines starting with it.
					int p = line.IndexOf('=');
					if (p > 0 && line.Substring(0, p).Trim() == text)
						return line.Substring(p + 1).Trim();
				}
			}
			return text;
		}
	}
}
