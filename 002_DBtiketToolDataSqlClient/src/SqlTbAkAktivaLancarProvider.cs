/*
 * Gives the base provider a non-abstract subclass that only forwards construction, so all data
 * access behaviour is inherited; DataObject makes the type visible to data-source designers such
 * as ObjectDataSource.
 */
using System;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DBtiketTool.Data;
using DBtiketTool.Entities;

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// SqlClient implementation of the SqlTbAkAktivaLancarProvider class.
	/// </summary>
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SqlTbAkAktivaLancarProvider : SqlTbAkAktivaLancarProviderBase
	{
		/// <summary>
		/// Passes the connection string, stored-procedure flag and invariant name straight through,
		/// so any validation depends on the base class.
		/// </summary>
		public SqlTbAkAktivaLancarProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base(connectionString, useStoredProcedure, providerInvariantName) {}
	}
}
