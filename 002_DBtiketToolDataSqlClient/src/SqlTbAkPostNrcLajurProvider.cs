/*
 * Concrete SQL Server provider for TbAkPostNrcLajur data that declares no members of its own, so
 * it gets all data access from SqlTbAkPostNrcLajurProviderBase.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// This class is the Sql implementation of the TbAkPostNrcLajurProviderBase class.
	/// </summary>
	[System.CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SqlTbAkPostNrcLajurProvider : SqlTbAkPostNrcLajurProviderBase
	{
		/// <summary>
		/// Passes the connection string, the useStoredProcedure flag and the provider invariant
		/// name unchanged to the base constructor; this class keeps no state of its own.
		/// </summary>
		public SqlTbAkPostNrcLajurProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}
	}
}
