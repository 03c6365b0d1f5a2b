/*
 * Concrete SQL Server provider for TbJualTiketTravel data that declares no members, so it gets all
 * data access from SqlTbJualTiketTravelProviderBase.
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
	/// This class is the Sql implementation of the TbJualTiketTravelProviderBase class.
	/// </summary>
	[System.CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SqlTbJualTiketTravelProvider : SqlTbJualTiketTravelProviderBase
	{
		/// <summary>
		/// Passes the connection string, the useStoredProcedure flag and the provider invariant
		/// name unchanged to the base constructor; nothing is checked or stored in this class.
		/// </summary>
		public SqlTbJualTiketTravelProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}
	}
}
