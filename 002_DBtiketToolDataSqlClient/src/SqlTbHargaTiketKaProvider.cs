#region Using Directives
using System;

using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
#endregion

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// SqlClient implementation of <see cref="DBtiketTool.Data.SqlTbHargaTiketKaProviderBase"/>.
	/// </summary>
	[System.CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SqlTbHargaTiketKaProvider : SqlTbHargaTiketKaProviderBase
	{		

		#region Constructors
			
		/// <summary>
		/// Initializes a new instance of the SqlTbHargaTiketKaProvider class.
		/// </summary>
		public SqlTbHargaTiketKaProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base(connectionString, useStoredProcedure, providerInvariantName)
		{
		}

		#endregion
	}
}
