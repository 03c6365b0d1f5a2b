#region Using Directives
using System;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
#endregion

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// SqlClient implementation of <see cref="DBtiketTool.Data.SqlTbCargoProviderBase"/>.
	/// </summary>
	[System.ComponentModel.DataObject]
	[System.CLSCompliant(true)]
	public class SqlTbCargoProvider : SqlTbCargoProviderBase
	{		

		#region Constructors
			
		/// <summary>
		/// Initializes a new instance of the SqlTbCargoProvider class.
		/// </summary>
		public SqlTbCargoProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base(connectionString, useStoredProcedure, providerInvariantName)
		{
		}

		#endregion
	}
}
