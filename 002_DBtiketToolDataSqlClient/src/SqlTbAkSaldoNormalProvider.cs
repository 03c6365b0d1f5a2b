#region Using Directives
using System;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
#endregion

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// SqlClient implementation of <see cref="DBtiketTool.Data.SqlTbAkSaldoNormalProviderBase"/>.
	/// </summary>
	[System.CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SqlTbAkSaldoNormalProvider : SqlTbAkSaldoNormalProviderBase
	{		

		#region Constructors
			
		/// <summary>
		/// Initializes a new instance of the SqlTbAkSaldoNormalProvider class.
		/// </summary>
		public SqlTbAkSaldoNormalProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base(connectionString, useStoredProcedure, providerInvariantName)
		{
		}

		#endregion
	}
}
