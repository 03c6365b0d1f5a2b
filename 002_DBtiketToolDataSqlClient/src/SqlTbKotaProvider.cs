/*
 * Gives the base provider a subclass that only forwards construction, so every operation is
 * inherited; DataObject marks the type for data-binding designers such as ObjectDataSource.
 */
using System;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DBtiketTool.Data;
using DBtiketTool.Entities;

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// SqlClient implementation of the SqlTbKotaProvider class.
	/// </summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class SqlTbKotaProvider : SqlTbKotaProviderBase
	{
		/// <summary>
		/// Passes all three arguments straight to the base class and adds no checks of its own.
		/// </summary>
		public SqlTbKotaProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base(connectionString, useStoredProcedure, providerInvariantName) {}
	}
}
