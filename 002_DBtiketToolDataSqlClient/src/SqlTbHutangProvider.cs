/*
 * Gives the base provider a subclass that only forwards construction, so every data operation is
 * inherited; DataObject lets data-source designers list it, and CLSCompliant declares its public
 * surface language-neutral.
 */
using System;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DBtiketTool.Data;
using DBtiketTool.Entities;

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// SqlClient implementation of the SqlTbHutangProvider class.
	/// </summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class SqlTbHutangProvider : SqlTbHutangProviderBase
	{
		/// <summary>
		/// Passes all three arguments, unchanged, to the base class, which does any validation.
		/// </summary>
		public SqlTbHutangProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base(connectionString, useStoredProcedure, providerInvariantName) {}
	}
}
