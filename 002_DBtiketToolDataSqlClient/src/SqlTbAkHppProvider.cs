using System;
using System.Data.SqlClient;
using System.Data.Common;

using DBtiketTool.Entities;
using DBtiketTool.Data;

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// This class is the Sql implementation of the SqlTbAkHppProviderBase.
	/// </summary>
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SqlTbAkHppProvider : SqlTbAkHppProviderBase
	{
		#region Constructors
		
		///<summary>
		///	Initializes a new instance of the SqlTbAkHppProvider class.
		///</summary>
		public SqlTbAkHppProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
            : base(connectionString, useStoredProcedure, providerInvariantName)
        {
        }

		#endregion
		
	}
	
}
