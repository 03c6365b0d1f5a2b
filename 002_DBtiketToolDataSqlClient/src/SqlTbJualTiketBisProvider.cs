/*
 * Declares a non-abstract provider with no members beyond its constructor, so all data access
 * comes from its base class; the attributes expose it to design-time data-source tools.
 */
using System;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DBtiketTool.Data;
using DBtiketTool.Entities;

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// SqlClient implementation of the SqlTbJualTiketBisProvider class.
	/// </summary>
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SqlTbJualTiketBisProvider : SqlTbJualTiketBisProviderBase
	{
		/// <summary>
		/// Forwards the connection string, stored-procedure flag and provider invariant name
		/// unchanged to the base constructor.
		/// </summary>
		public SqlTbJualTiketBisProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base(connectionString, useStoredProcedure, providerInvariantName) {}
	}
}
