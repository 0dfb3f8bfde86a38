// Sense's datasets (cursor, edit buffer, writing) and ClassDbField's formatting, on a temp SQLite file.
using Microsoft.Data.Sqlite;
using Sense;
using Xunit;

// the app keeps its database and forms in static globals: tests run one after the other
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Stehend.Tests
{
	/// <summary>
	/// A new instance is built for each test, so every test gets its own fresh temp database
	/// holding one empty Holz table, and Dispose removes that file afterwards.
	/// </summary>
	public class SenseDatasetTests : IDisposable
	{
		/// <summary>
		/// The GUID in "N" format is 32 hex digits with no hyphens, so each test instance gets a
		/// database file name of its own in the temp folder.
		/// </summary>
		readonly string file = Path.Combine(Path.GetTempPath(), "sense-" + Guid.NewGuid().ToString("N") + ".db3");
		readonly ClassDataset ds;

		public SenseDatasetTests()
		{
			GlobalsDb.connection = new SqliteConnection("Data Source=" + file);
			GlobalsDb.connection.Open();
			// The table must exist before the ClassDataset is built, because the constructor's
			// Reset loads it at once.
			using (var cmd = new SqliteCommand("CREATE TABLE Holz (ID INTEGER PRIMARY KEY AUTOINCREMENT, ID_FILE INTEGER, BAUMART VARCHAR(4), DMSTUFE VARCHAR(2), KUBATUR INTEGER)", GlobalsDb.connection))
				cmd.ExecuteNonQuery();
			// mydataset is static and outlives the previous test's fixture, so tables it still
			// holds are cleared before the new dataset is created.
			GlobalsDb.mydataset.Tables.Clear();
			ds = new ClassDataset("Holz");
			ds.Reset();
		}

		public void Dispose()
		{
			// The static connection is set to null so no later code reuses a closed connection to
			// a deleted file.
			GlobalsDb.connection.Close();
			GlobalsDb.connection = null;
			// Microsoft.Data.Sqlite pools connections, and a pooled handle keeps the file open;
			// without clearing the pools File.Delete can fail because the file is still in use.
			SqliteConnection.ClearAllPools();
			File.Delete(file);
		}

		void Add(long idFile, string baumart, string stufe, long kubatur)
		{
			// Index = RecordCount puts the cursor one past the last row, at Eof, so SaveDs inserts
			// a new row instead of updating one. With two rows, Index becomes 2, and after the
			// save it points at the new third row (checked below).
			ds.Index = ds.RecordCount;
			ds.Field("ID_FILE").lVal = idFile;
			ds.Field("BAUMART").strVal = baumart;
			ds.Field("DMSTUFE").strVal = stufe;
			ds.Field("KUBATUR").lVal = kubatur;
			ds.SaveDs();
		}

		[Fact]
		public void CursorHasBofAndEofAtBothEndsAndSaveDsInsertsAtEof()
		{
			Assert.True(ds.Bof && ds.Eof);
			Assert.Equal(0, ds.RecordCount);
			Assert.Null(ds.Identity);
			// On an empty table neither move leaves the Bof-and-Eof state.
			ds.MoveNext(); ds.MovePrev();
			Assert.True(ds.Bof && ds.Eof);

			Add(1, "FI", " 3", 40);
			Assert.Equal(1, ds.RecordCount);
			Assert.Equal(0, ds.Index);
			// AUTOINCREMENT gives the next two inserts consecutive IDs, so the third row's
			// Identity is first + 2.
			long? first = ds.Identity;
			Assert.NotNull(first);
			ds.MoveNext();
			Assert.True(ds.Eof);
			Add(1, "BU", " 4", 55);
			Add(2, "EI", "10", 120);
			Assert.Equal(2, ds.Index);
			Assert.Equal(first + 2, ds.Identity);
			ds.MoveNext();
			Assert.True(ds.Eof && !ds.Bof);
			// MoveNext at Eof does not go further: Index stays 3 with three rows.
			ds.MoveNext();
			Assert.Equal(3, ds.Index);

			ds.Reset();
			Assert.Equal(3, ds.RecordCount);
			Assert.True(ds.Bof && !ds.Eof);
			// MovePrev at Bof stays on row 0.
			ds.MovePrev();
			Assert.Equal(0, ds.Index);
			ds.MoveNext();
			Assert.False(ds.Bof);
			ds.MoveLast();
			Assert.Equal("EI", ds.Load("BAUMART").strVal);
			ds.MoveNext();
			Assert.True(ds.Eof);
			ds.MovePrev();
			Assert.Equal(2, ds.Index);
			ds.MoveFirst();
			Assert.True(ds.Bof);
			// An Index past the last row reads as Eof.
			ds.Index = 7;
			Assert.True(ds.Eof);
		}

		[Fact]
		public void ReadSaveDeleteFilterAndExecSql()
		{
			Add(1, "FI", " 3", 40);
			Add(1, "BU", " 4", 55);
			Add(2, "EI", "10", 120);
			Add(1, "FI", " 5", 70);

			// With the filter, only the three rows with ID_FILE 1 are loaded; the second of these
			// is BU.
			ds.Reset("ID_FILE = 1");
			Assert.Equal(3, ds.RecordCount);
			ds.MoveNext();
			ds.Read();
			// Field hands back the same cached object on each call, while Load builds a new one
			// from the current row each time.
			Assert.Same(ds.Field("BAUMART"), ds.Field("BAUMART"));
			Assert.Equal("BU", ds.Field("BAUMART").strVal);
			Assert.Equal(" 4", ds.Field("DMSTUFE").strVal);
			Assert.Equal(55, ds.Field("KUBATUR").lVal);
			Assert.NotSame(ds.Load("BAUMART"), ds.Load("BAUMART"));

			// not at Eof: the current row is updated, in the table and in the rows
			ds.Field("BAUMART").strVal = "AH";
			ds.SaveDs();
			Assert.Equal(1, ds.Index);
			Assert.Equal("AH", ds.Load("BAUMART").strVal);
			ds.Reset();
			Assert.Equal(4, ds.RecordCount);
			ds.MoveNext();
			Assert.Equal("AH", ds.Load("BAUMART").strVal);

			// delete: the cursor stays, now on the next row; at the last row it gives Eof
			ds.DeleteDs();
			Assert.Equal(3, ds.RecordCount);
			Assert.Equal("EI", ds.Load("BAUMART").strVal);
			ds.MoveLast();
			ds.DeleteDs();
			Assert.True(ds.Eof);
			Assert.Equal(2, ds.RecordCount);

			// ExecSql fills the table's rows with the query's result; Reset brings the table back
			Add(2, "EI", "12", 150);
			// Left are FI 40 and EI 120, plus EI 150 added above; grouped and ordered this gives
			// EI 270 and FI 40, two rows.
			ds.ExecSql("select BAUMART, sum(KUBATUR) as KUBATUR from Holz group by BAUMART order by BAUMART");
			var rows = GlobalsDb.mydataset.Tables[ds.TableName].Rows;
			Assert.Equal(2, rows.Count);
			Assert.Equal("EI", rows[0]["BAUMART"].ToString());
			Assert.Equal("270", rows[0]["KUBATUR"].ToString());
			Assert.Equal(270, ds.Load("KUBATUR").lVal);
			GlobalsDb.mydataset.Tables.Remove(ds.TableName);
			// ID_FILE 2 holds EI " 10" (120) and EI " 12" (150); the first is the older one, "10".
			ds.Reset("ID_FILE = 2");
			Assert.Equal(2, ds.RecordCount);
			Assert.Equal("10", ds.Load("DMSTUFE").strVal);

			// DeleteTable empties the table in the database itself, so the unfiltered Reset below
			// finds no rows.
			ds.DeleteTable();
			Assert.True(ds.Eof && ds.Bof);
			ds.Reset();
			Assert.Equal(0, ds.RecordCount);
		}

		[Fact]
		public void FieldsFormatToTheirLengthAndConvert()
		{
			// A text field is padded on the right to its length: "MODELL" becomes 8 characters; a
			// value that is not a number gives a null lVal.
			var liste = new ClassDbField("LISTE_NR", ValidationType.None, 8, 0) { strVal = "MODELL" };
			Assert.Equal("MODELL  ", liste.GetFormatedValue());
			Assert.Equal("MODELL", liste.GetNoSpacesValue());
			Assert.Null(liste.lVal);

			var stufe = new ClassDbField("DMSTUFE", ValidationType.None, 2, 0);
			Assert.True(stufe.IsEmpty);
			// An empty field formats as its length in spaces, and a value of only spaces also
			// counts as empty.
			Assert.Equal("  ", stufe.GetFormatedValue());
			Assert.Equal("", stufe.GetNoSpacesValue());
			stufe.strVal = "  ";
			Assert.True(stufe.IsEmpty);
			// The leading space is kept in the formatted value, while lVal parses the digits to 7.
			stufe.strVal = " 7";
			Assert.Equal(" 7", stufe.GetFormatedValue());
			Assert.Equal(7, stufe.lVal);
			Assert.Equal("     ", new ClassDbField("TARIF", (ValidationType)0, 5, 0).GetFormatedValue());

			// With length 0 nothing is padded; an empty numeric field has a null strVal, and " 125
			// " is parsed to 125 and formatted without spaces.
			var kub = new ClassDbField("KUBATUR", ValidationType.Numeric, 0, 0);
			Assert.True(kub.IsEmpty);
			Assert.Null(kub.strVal);
			Assert.Equal("", kub.GetNoSpacesValue());
			kub.strVal = " 125 ";
			Assert.Equal(125, kub.lVal);
			Assert.Equal("125", kub.GetFormatedValue());
			// Zero is a value: the field is no longer empty and strVal becomes "0".
			kub.lVal = 0;
			Assert.False(kub.IsEmpty);
			Assert.Equal("0", kub.strVal);
		}
	}
}
