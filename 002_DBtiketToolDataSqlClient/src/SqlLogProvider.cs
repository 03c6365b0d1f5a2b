/*
 * Declares a non-abstract provider whose only member is its constructor, so every data operation
 * comes from its base class; the attributes list it for design-time data-source tools.
 */
using System;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DBtiketTool.Data;
using DBtiketTool.Entities;

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// SqlClient implementation of the SqlLogProvider class.
	/// </summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class SqlLogProvider : SqlLogProviderBase
	{
		/// <summary>
		/// Hands all three arguments, unchanged, to the base constructor and adds no checks of its
		/// own.
		/// </summary>
		public SqlLogProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base(connectionString, useStoredProcedure, providerInvariantName) {}
	}
}
