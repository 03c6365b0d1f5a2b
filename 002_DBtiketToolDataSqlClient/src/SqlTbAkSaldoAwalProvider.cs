/*
 * Declares a concrete provider class that adds only a constructor, so all its behaviour comes from
 * SqlTbAkSaldoAwalProviderBase.
 */
using System;
using System.Data.Common;
using System.ComponentModel;
using DBtiketTool.Data;
using DBtiketTool.Data.SqlClient;
using DBtiketTool.Entities;
#region

#endregion

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// This class is the Sql implementation of the SqlTbAkSaldoAwalProviderBase.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlTbAkSaldoAwalProvider : SqlTbAkSaldoAwalProviderBase
	{
		/// <summary>
		/// Hands all three arguments to the base constructor unchanged and checks none of them
		/// itself.
		/// </summary>
		public SqlTbAkSaldoAwalProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base(connectionString, useStoredProcedure, providerInvariantName)
		{
		}

	}
}
