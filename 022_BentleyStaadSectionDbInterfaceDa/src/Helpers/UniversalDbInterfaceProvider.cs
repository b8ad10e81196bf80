using System.Data;
using System.Data.Common;
using System.Data.SQLite;

namespace Bentley.Staad.SectionDbInterface.Helpers
{
	// UniversalDbInterfaceProvider makes the data adapters of the database provider and fills data sets through them
	public static class UniversalDbInterfaceProvider
	{
		public enum DbProviderTypes
		{
			SqlLite
		}

		public static IDbDataAdapter GetDbDataAdapterInterface(DbProviderTypes providerType, string strSQL, IDbConnection connection)
		{
			return new SQLiteDataAdapter(strSQL, (SQLiteConnection)connection);
		}

		// Fills the data set from the adapter's select command; an empty table name keeps the default name "Table"
		public static void FillDataSet(DbProviderTypes providerType, IDbDataAdapter adapter, IDbConnection connection, string tableName, DataSet dataSet)
		{
			if (tableName.Length > 0)
				((DbDataAdapter)adapter).Fill(dataSet, tableName);
			else
				adapter.Fill(dataSet);
		}
	}
}
