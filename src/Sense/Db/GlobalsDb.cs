/*
 * Sense: the database globals shared by every dataset
 */
using System.Data;
using Microsoft.Data.Sqlite;

namespace Sense
{
	public static class GlobalsDb
	{
		// every dataset keeps its rows in mydataset.Tables[TableName]
		public static DataSet mydataset = new DataSet();
		// the open database (ClassDbAppBase.OpenConnection/CloseConnection)
		public static SqliteConnection connection;
	}

	// kind of a field: None = text, Numeric = whole number (INTEGER column)
	public enum ValidationType
	{
		None,
		Numeric
	}
}
