#region Using Directives

using System;
using System.ComponentModel;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;	

#endregion

namespace DBtiketTool.Data.SqlClient
{	
	/// <summary>
	/// This class is the Data Access Logic Component implementation for the SQL Server specific provider.
	/// </summary>
	[CLSCompliant(true), DataObject]
	public class SqlTbJualTiketKaDetilProvider : SqlTbJualTiketKaDetilProviderBase
	{		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbJualTiketKaDetilProvider"/> class.
		/// </summary>
		public SqlTbJualTiketKaDetilProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base(connectionString, useStoredProcedure, providerInvariantName)
		{
		}

		#endregion
	}	
}
