/*
 * Declares a concrete SQL Server provider for piutangdetil data with no behavior of its own, so
 * every data operation comes from SqlPiutangdetilProviderBase.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DBtiketTool.Entities;
using DBtiketTool.Data.Bases;

#endregion

#pragma warning disable 1573, 1591

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// SqlClient implementation of <see cref="DBtiketTool.Data.PiutangdetilProviderBase"/> 
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlPiutangdetilProvider : SqlPiutangdetilProviderBase
	{
		/// <summary>
		/// Passes all three arguments unchanged to the base constructor; the empty body means any
		/// setup happens there.
		/// </summary>
		public SqlPiutangdetilProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base (connectionString, useStoredProcedure, providerInvariantName)
		{}
	}
}
