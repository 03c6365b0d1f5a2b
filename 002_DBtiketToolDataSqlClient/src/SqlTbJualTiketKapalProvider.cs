/*
 * A concrete provider class that adds no behaviour of its own, so all of its data access comes
 * from its base class.
 */
using System;
using DBtiketTool.Data;
using DBtiketTool.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// DataObject marks the class for design-time data source tools.
	/// </summary>
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SqlTbJualTiketKapalProvider : SqlTbJualTiketKapalProviderBase
	{
		/// <summary>
		/// Forwards all three arguments unchanged to the base constructor and does no setup itself.
		/// </summary>
		public SqlTbJualTiketKapalProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base(connectionString, useStoredProcedure, providerInvariantName) { }
	}
}
