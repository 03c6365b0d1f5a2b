#region Using Directives

using System;
using System.Data.Common;
using System.ComponentModel;

using Microsoft.Practices.EnterpriseLibrary.Data;

using DBtiketTool.Data;
using DBtiketTool.Entities;

#endregion

namespace DBtiketTool.Data.SqlClient {
	/// <summary>
	/// This class is the Sql implementation of the <see cref="SqlTbJualTiketPesawatProviderBase"/>.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class SqlTbJualTiketPesawatProvider : SqlTbJualTiketPesawatProviderBase {

		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbJualTiketPesawatProvider"/> class.
		/// </summary>
		public SqlTbJualTiketPesawatProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base(connectionString, useStoredProcedure, providerInvariantName) {
		}
	} // End Class

} // End Namespace
