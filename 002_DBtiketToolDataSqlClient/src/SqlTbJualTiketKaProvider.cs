/*
 * Concrete SQL Server provider for TbJualTiketKa data that adds nothing, so it gets all data
 * access from SqlTbJualTiketKaProviderBase.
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
	/// This class is the Sql implementation of the TbJualTiketKaProviderBase class.
	/// </summary>
	[System.CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SqlTbJualTiketKaProvider : SqlTbJualTiketKaProviderBase
	{
		/// <summary>
		/// Forwards all three settings, the connection string, useStoredProcedure and the provider
		/// invariant name, unchanged to the base constructor; it does no checking or storage here.
		/// </summary>
		public SqlTbJualTiketKaProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}
	}
}
