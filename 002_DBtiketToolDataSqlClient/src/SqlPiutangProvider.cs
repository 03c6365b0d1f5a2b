/*
 * Concrete SqlClient provider for Piutang records that adds only a constructor, so every data
 * operation comes from SqlPiutangProviderBase.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// This class is the SqlClient implementation for the Piutang entity
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class SqlPiutangProvider : SqlPiutangProviderBase
	{
		#region Constructors
		/// <summary>
		/// All three arguments go unchanged to the base constructor; the class holds no state of
		/// its own.
		/// </summary>
		public SqlPiutangProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base(connectionString, useStoredProcedure, providerInvariantName) {}
		#endregion
	}
}
