#region Using Directives
using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.ComponentModel;

using DBtiketTool;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
#endregion

namespace DBtiketTool.Data.SqlClient
{
	///<summary>
	///	This class is the data access class for the <see cref="TbAkPendapatan"/> table.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlTbAkPendapatanProvider : SqlTbAkPendapatanProviderBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbAkPendapatanProvider"/> class.
		/// </summary>
		public SqlTbAkPendapatanProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base(connectionString, useStoredProcedure, providerInvariantName)
		{
		}
		#endregion Constructors
	}
}
