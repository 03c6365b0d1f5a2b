#region Using Directives
using System;
using System.Data.SqlClient;
using System.ComponentModel;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
#endregion

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// This class is the Sql implementation of the <see cref="SqlTbtransaksilainProviderBase"/> class.
	/// </summary>
	[CLSCompliant(true), System.ComponentModel.DataObject]
	public class SqlTbtransaksilainProvider : SqlTbtransaksilainProviderBase
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the SqlTbtransaksilainProvider class.
		/// </summary>
		public SqlTbtransaksilainProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}
		#endregion
	}
}
