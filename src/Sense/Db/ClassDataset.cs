/*
 * Sense: a dataset over one table: its rows (GlobalsDb.mydataset.Tables[TableName]),
 * a row cursor with Bof/Eof and an edit buffer of ClassDbFields
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Microsoft.Data.Sqlite;

namespace Sense
{
	public class ClassDataset
	{
		/// <summary>
		/// Used unquoted in every SQL string and as the DataTable's name in GlobalsDb.mydataset, so
		/// two datasets on one table share their rows but keep separate cursors.
		/// </summary>
		public string TableName;

		/// <summary>
		/// The cursor, kept in 0..RecordCount; the value RecordCount means Eof.
		/// </summary>
		private int index;
		private List<ClassDbField> schema;
		/// <summary>
		/// Edit buffer, created on the first Field call and keyed case-insensitively; ExecSql keeps
		/// it, so buffer values survive a reload.
		/// </summary>
		private Dictionary<string, ClassDbField> buffer;

		public ClassDataset(string tableName)
		{
			TableName = tableName;
		}

		//--- the rows
		private DataTable Table
		{
			get
			{
				// A table not yet loaded is read in full on first access, so RecordCount and the
				// Move methods work without an earlier Reset.
				if (!GlobalsDb.mydataset.Tables.Contains(TableName))
					Reset(null);
				return GlobalsDb.mydataset.Tables[TableName];
			}
		}

		public int RecordCount
		{
			get { return Table.Rows.Count; }
		}

		public int Index
		{
			get { return index; }
			// Clamps into 0..RecordCount: with 5 rows, 9 becomes 5 (Eof) and -2 becomes 0.
			set { index = Math.Max(0, Math.Min(value, RecordCount)); }
		}

		// the cursor is on the first row, or there is none
		public bool Bof
		{
			get { return index == 0 || RecordCount == 0; }
		}

		// the cursor is past the last row
		public bool Eof
		{
			get { return index >= RecordCount; }
		}

		public long? Identity
		{
			get { return Eof ? null : Load("ID").lVal; }
		}

		public void MoveFirst() { index = 0; }
		public void MoveLast() { index = Math.Max(0, RecordCount - 1); }
		public void MoveNext() { if (index < RecordCount) index++; }
		public void MovePrev() { if (index > 0) index--; }

		//--- loading
		public void Reset(string filter = null)
		{
			// The filter goes in as raw SQL after WHERE; null or empty loads every row, and rows
			// always come ordered by ID.
			string sql = "SELECT * FROM " + TableName;
			if (!string.IsNullOrEmpty(filter))
				sql += " WHERE " + filter;
			ExecSql(sql + " ORDER BY ID");
		}

		public void ExecSql(string sql)
		{
			// Any SELECT can be loaded; its result replaces the shared table of this name for
			// every dataset on it, and the cursor goes back to the first row.
			DataTable t = new DataTable(TableName);
			using (SqliteCommand cmd = new SqliteCommand(sql, GlobalsDb.connection))
			using (SqliteDataReader reader = cmd.ExecuteReader())
				t.Load(reader);
			// the rows are edited here by hand: no constraints from the reader's schema
			t.Constraints.Clear();
			t.PrimaryKey = null;
			foreach (DataColumn c in t.Columns)
			{
				// Loosened so that SaveDs can append an empty row and write values, DBNull
				// included, into columns the reader had restricted.
				c.ReadOnly = false;
				c.AllowDBNull = true;
				c.AutoIncrement = false;
				c.MaxLength = -1;
			}
			if (GlobalsDb.mydataset.Tables.Contains(TableName))
				GlobalsDb.mydataset.Tables.Remove(TableName);
			GlobalsDb.mydataset.Tables.Add(t);
			index = 0;
			schema = null;   // read anew: the database may have been replaced (restore)
		}

		//--- fields
		// the table's columns from PRAGMA table_info: INTEGER -> numeric, CHAR(n) -> text of length n
		private List<ClassDbField> Schema
		{
			get
			{
				if (schema == null)
				{
					schema = new List<ClassDbField>();
					using (SqliteCommand cmd = new SqliteCommand("PRAGMA table_info(" + TableName + ")", GlobalsDb.connection))
					using (SqliteDataReader r = cmd.ExecuteReader())
					{
						while (r.Read())
						{
							string name = r.GetString(1);
							string type = r.IsDBNull(2) ? "" : r.GetString(2).ToUpperInvariant();
							// Length rule: INTEGER gives 10, CHAR(20) gives 20, TEXT gives 0; an
							// unreadable number in the parentheses gives 0, since TryParse writes
							// 0 when it fails. Decimals is always 0.
							int length = type.Contains("INT") ? 10 : 0;
							int p = type.IndexOf('(');
							if (p >= 0)
								int.TryParse(type.Substring(p + 1).TrimEnd(')', ' '), out length);
							schema.Add(new ClassDbField(name, type.Contains("INT") ? ValidationType.Numeric : ValidationType.None, length, 0));
						}
					}
				}
				return schema;
			}
		}

		private ClassDbField NewField(string name)
		{
			foreach (ClassDbField f in Schema)
				if (string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase))
					return new ClassDbField(f.Name, f.Type, f.Length, f.Decimals);
			// a computed column of ExecSql
			DataColumn c = Table.Columns[name];
			// A column outside the schema, such as an alias in an ExecSql query, is numeric only
			// when its .NET type is long or int; a name the table lacks gives a text field.
			bool numeric = c != null && (c.DataType == typeof(long) || c.DataType == typeof(int));
			return new ClassDbField(name, numeric ? ValidationType.Numeric : ValidationType.None, 0, 0);
		}

		// the edit buffer's field: the same object every call
		public ClassDbField Field(string name)
		{
			if (buffer == null)
				buffer = new Dictionary<string, ClassDbField>(StringComparer.OrdinalIgnoreCase);
			ClassDbField field;
			// Names outside the schema throw, so computed columns can be read with Load but never
			// edited or saved.
			if (!buffer.TryGetValue(name, out field))
			{
				foreach (ClassDbField f in Schema)
					if (string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase))
						field = buffer[f.Name] = new ClassDbField(f.Name, f.Type, f.Length, f.Decimals);
				if (field == null)
					throw new ArgumentException("Feld " + name + " nicht in Tabelle " + TableName);
			}
			return field;
		}

		// the field of the current row, a fresh object
		public ClassDbField Load(string name)
		{
			// At Eof, or for a name the loaded table lacks, the field comes back empty instead of
			// failing.
			ClassDbField f = NewField(name);
			if (!Eof && Table.Columns.Contains(name))
				SetFromRow(f, Table.Rows[index][name]);
			return f;
		}

		// current row -> edit buffer
		public void Read()
		{
			if (Eof)
				return;
			// Each field is cleared first, so a column missing from the loaded table ends up null
			// instead of keeping an older value.
			foreach (ClassDbField s in Schema)
			{
				ClassDbField f = Field(s.Name);
				f.strVal = null;
				if (Table.Columns.Contains(s.Name))
					SetFromRow(f, Table.Rows[index][s.Name]);
			}
		}

		private static void SetFromRow(ClassDbField f, object v)
		{
			if (v == null || v == DBNull.Value)
				f.strVal = null;
			else
				f.strVal = Convert.ToString(v, CultureInfo.InvariantCulture);
		}

		private object DbValue(ClassDbField f)
		{
			if (f.IsNumeric)
				return f.lVal.HasValue ? (object)f.lVal.Value : DBNull.Value;
			// Text is trimmed at the right, undoing the blank padding of GetFormatedValue; an
			// empty string stays empty and does not become NULL.
			return f.strVal == null ? DBNull.Value : (object)f.strVal.TrimEnd();
		}

		//--- writing
		// at Eof: insert the buffer as a new row and stand on it; else update the current row
		public void SaveDs()
		{
			List<ClassDbField> fields = new List<ClassDbField>();
			foreach (ClassDbField s in Schema)
				if (!string.Equals(s.Name, "ID", StringComparison.OrdinalIgnoreCase))
					fields.Add(Field(s.Name));

			using (SqliteCommand cmd = new SqliteCommand("", GlobalsDb.connection))
			{
				List<string> names = new List<string>();
				List<string> pars = new List<string>();
				for (int i = 0; i < fields.Count; i++)
				{
					names.Add(fields[i].Name);
					pars.Add("$p" + i);
					cmd.Parameters.AddWithValue("$p" + i, DbValue(fields[i]));
				}

				DataRow row;
				if (Eof)
				{
					// Insert and read-back in one command: ExecuteScalar returns the new rowid
					// from the trailing SELECT, which becomes the buffer's ID.
					cmd.CommandText = "INSERT INTO " + TableName + " (" + string.Join(", ", names) + ") VALUES (" + string.Join(", ", pars) + "); SELECT last_insert_rowid();";
					Field("ID").lVal = (long)cmd.ExecuteScalar();
					row = Table.NewRow();
					Table.Rows.Add(row);
					index = RecordCount - 1;
				}
				else
				{
					for (int i = 0; i < names.Count; i++)
						names[i] = names[i] + " = " + pars[i];
					cmd.CommandText = "UPDATE " + TableName + " SET " + string.Join(", ", names) + " WHERE ID = $id";
					// ID is set to the row's own ID so the copy loop below writes it back
					// unchanged.
					Field("ID").lVal = Identity;
					cmd.Parameters.AddWithValue("$id", Identity);
					cmd.ExecuteNonQuery();
					row = Table.Rows[index];
				}
				// ID joins the list only after the SQL is built: it is copied into the DataRow but
				// never into SET or the INSERT columns.
				fields.Add(Field("ID"));
				foreach (ClassDbField f in fields)
				{
					DataColumn c = Table.Columns[f.Name];
					if (c == null)
						continue;
					object v = DbValue(f);
					// DBNull and untyped columns take the value as is; other columns get it
					// converted, e.g. a long into an int column.
					row[c] = v == DBNull.Value || c.DataType == typeof(object) ? v : Convert.ChangeType(v, c.DataType, CultureInfo.InvariantCulture);
				}
			}
		}

		// delete the current row; the cursor stays, now on the next row or Eof
		public void DeleteDs()
		{
			if (Eof)
				return;
			using (SqliteCommand cmd = new SqliteCommand("DELETE FROM " + TableName + " WHERE ID = $id", GlobalsDb.connection))
			{
				cmd.Parameters.AddWithValue("$id", Identity);
				cmd.ExecuteNonQuery();
			}
			// Rows shift up after RemoveAt, so the same index now holds the next row; Index
			// re-clamps it, e.g. deleting row 2 of 3 leaves index 2, which is Eof.
			Table.Rows.RemoveAt(index);
			Index = index;
		}

		public void DeleteTable()
		{
			using (SqliteCommand cmd = new SqliteCommand("DELETE FROM " + TableName, GlobalsDb.connection))
				cmd.ExecuteNonQuery();
			Table.Rows.Clear();
			index = 0;
		}
	}
}
