/*
 * Declares a non-abstract provider that contributes only a constructor, leaving all data access to
 * its base class; the attributes let design-time data-source tools discover it as a data object.
 */
using System;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DBtiketTool.Data;
using DBtiketTool.Entities;

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// SqlClient implementation of the SqlTbtransaksiharian2Provider class.
	/// </summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class SqlTbtransaksiharian2Provider : SqlTbtransaksiharian2ProviderBase
	{
		/// <summary>
		/// Hands the three construction arguments, unchanged, to the base, where any validation
		/// happens.
		/// </summary>
		public SqlTbtransaksiharian2Provider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base(connectionString, useStoredProcedure, providerInvariantName) {}
	}
}
