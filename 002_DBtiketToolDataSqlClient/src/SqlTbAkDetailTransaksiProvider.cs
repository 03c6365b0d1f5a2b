using System;
using System.Data.Common;
using DBtiketTool;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.SqlClient;

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// This class is the SQL Server implementation of the SqlTbAkDetailTransaksiProvider.
	/// </summary>
	[System.CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SqlTbAkDetailTransaksiProvider : SqlTbAkDetailTransaksiProviderBase
	{
		#region "Constructors"
		
		/// <summary>
		/// Creates an instance of the SqlTbAkDetailTransaksiProvider class.
		/// </summary>
		public SqlTbAkDetailTransaksiProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base (connectionString, useStoredProcedure , providerInvariantName)
		{
		}
		#endregion
	}
}
