/*
 * Concrete SQL Server provider for TbPelunasanPiut data that declares no members of its own, so it
 * gets all data access from SqlTbPelunasanPiutProviderBase.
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
	/// This class is the Sql implementation of the TbPelunasanPiutProviderBase class.
	/// </summary>
	[System.CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SqlTbPelunasanPiutProvider : SqlTbPelunasanPiutProviderBase
	{
		/// <summary>
		/// Forwards the connection string, the useStoredProcedure flag and the provider invariant
		/// name unchanged to the base constructor; this class adds no state or checks.
		/// </summary>
		public SqlTbPelunasanPiutProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}
	}
}
