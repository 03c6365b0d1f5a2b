using System;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DBtiketTool.Data;
using DBtiketTool.Entities;

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// SqlClient implementation of the SqlTbAkKatCoaProvider class.
	/// </summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class SqlTbAkKatCoaProvider : SqlTbAkKatCoaProviderBase
	{
		/// <summary>
		/// Creates a new instance; the arguments are handed to SqlTbAkKatCoaProviderBase.
		/// </summary>
		public SqlTbAkKatCoaProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base(connectionString, useStoredProcedure, providerInvariantName) {}
	}
}
