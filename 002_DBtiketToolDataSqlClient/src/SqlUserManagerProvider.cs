/*
 * Gives the base provider a subclass that only forwards construction, so every data operation it
 * exposes is inherited; DataObject lists the type for data-source designers in the IDE.
 */
using System;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DBtiketTool.Data;
using DBtiketTool.Entities;

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// SqlClient implementation of the SqlUserManagerProvider class.
	/// </summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class SqlUserManagerProvider : SqlUserManagerProviderBase
	{
		/// <summary>
		/// Passes the connection string, stored-procedure flag and invariant name to the base
		/// constructor without checking them.
		/// </summary>
		public SqlUserManagerProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base(connectionString, useStoredProcedure, providerInvariantName) {}
	}
}
