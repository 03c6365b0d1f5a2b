#region Using Directives
using System;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
#endregion

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// SqlClient implementation of <see cref="DBtiketTool.Data.SqlPeriodePenggajianProviderBase"/>.
	/// </summary>
	[System.CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SqlPeriodePenggajianProvider : SqlPeriodePenggajianProviderBase
	{		

		#region Constructors
			
		/// <summary>
		/// Initializes a new instance of the SqlPeriodePenggajianProvider class.
		/// </summary>
		public SqlPeriodePenggajianProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base(connectionString, useStoredProcedure, providerInvariantName)
		{
		}

		#endregion
	}
}
