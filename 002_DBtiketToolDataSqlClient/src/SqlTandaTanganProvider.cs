#region Using Directives
using System;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
#endregion

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// SqlClient implementation of <see cref="DBtiketTool.Data.SqlTandaTanganProviderBase"/>.
	/// </summary>
	[System.CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SqlTandaTanganProvider : SqlTandaTanganProviderBase
	{		

		#region Constructors
			
		/// <summary>
		/// Initializes a new instance of the SqlTandaTanganProvider class.
		/// </summary>
		public SqlTandaTanganProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base(connectionString, useStoredProcedure, providerInvariantName)
		{
		}

		#endregion
	}
}
