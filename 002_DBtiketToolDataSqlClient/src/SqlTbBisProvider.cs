/*
 * Declares a non-abstract provider that adds no members beyond a constructor, so queries and
 * updates come from its base class; the attributes expose it to design-time binding tools.
 */
using System;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DBtiketTool.Data;
using DBtiketTool.Entities;

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// SqlClient implementation of the SqlTbBisProvider class.
	/// </summary>
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SqlTbBisProvider : SqlTbBisProviderBase
	{
		/// <summary>
		/// Forwards the three arguments unchanged to the base constructor, with no checks of its
		/// own.
		/// </summary>
		public SqlTbBisProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base(connectionString, useStoredProcedure, providerInvariantName) {}
	}
}
