#region using directives

using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.ComponentModel;

using Microsoft.Practices.EnterpriseLibrary.Data;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Data.SqlClient;

#endregion

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// This class is the Sql Server implementation of the SqlTbPesawatProviderBase.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlTbPesawatProvider : SqlTbPesawatProviderBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the SqlTbPesawatProvider class.
		/// </summary>
		public SqlTbPesawatProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base(connectionString, useStoredProcedure, providerInvariantName) {}

		#endregion
	}
} // end namespace
