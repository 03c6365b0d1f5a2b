#region Using Directives
using System;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
#endregion

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// SqlClient implementation of <see cref="DBtiketTool.Data.SqlTbAkPendapatanLainProviderBase"/>.
	/// </summary>
	[System.CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SqlTbAkPendapatanLainProvider : SqlTbAkPendapatanLainProviderBase
	{		

		#region Constructors
			
		/// <summary>
		/// Initializes a new instance of the SqlTbAkPendapatanLainProvider class.
		/// </summary>
		public SqlTbAkPendapatanLainProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base(connectionString, useStoredProcedure, providerInvariantName)
		{
		}

		#endregion
	}
}
