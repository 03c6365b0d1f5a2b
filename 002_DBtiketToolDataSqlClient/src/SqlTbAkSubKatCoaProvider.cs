using System;
using System.ComponentModel;
using System.Data.Common;
using System.Security.AccessControl;
using System.Xml.Serialization;

using Microsoft.Practices.EnterpriseLibrary.Data;

using DBtiketTool.Entities;
using DBtiketTool.Data;


namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// This class is the concrete implementation of a SQL Server-specific Provider.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlTbAkSubKatCoaProvider : SqlTbAkSubKatCoaProviderBase
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbAkSubKatCoaProvider"/> class.
		/// </summary>
		/// <param name="connectionString">The db connection string.</param>
		/// <param name="useStoredProcedure">if set to <c>true</c> [use stored procedure].</param>
		/// <param name="providerInvariantName">Name of the provider invariant.</param>
		public SqlTbAkSubKatCoaProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base(connectionString, useStoredProcedure, providerInvariantName)
		{
		}
		
		 #endregion

	}
	
}
