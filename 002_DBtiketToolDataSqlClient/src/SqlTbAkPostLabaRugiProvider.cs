using System;
using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.SqlClient;

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// SQL Server implementation of SqlTbAkPostLabaRugiProvider.
	/// </summary>
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SqlTbAkPostLabaRugiProvider : SqlTbAkPostLabaRugiProviderBase
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbAkPostLabaRugiProvider"/> class. 
		/// </summary>
		/// <param name="connectionString">Specifies the database connection string to be used by the provider.</param>
		/// <param name="useStoredProcedure">Specifies whether the provider will use inline SQL statements or stored procedures when working with with data.</param>
		/// <param name="providerInvariantName">Specifies the namespace qualified invariant name for the provider that should be used. This name is used to create an instance of the provider using the DbProviderFactory class.</param>
		public SqlTbAkPostLabaRugiProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base(connectionString, useStoredProcedure, providerInvariantName)
		{
		}
		
		#endregion
	}
	
}
