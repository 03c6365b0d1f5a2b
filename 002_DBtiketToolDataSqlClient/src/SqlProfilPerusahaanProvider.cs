using System;
using System.ComponentModel;
using System.Data.Common;
using System.Data.SqlClient;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// This class is the Datasource class that encapsulates all the data functionality of the Sql Server implementation of ProfilPerusahaan.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlProfilPerusahaanProvider : SqlProfilPerusahaanProviderBase
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlProfilPerusahaanProvider"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public SqlProfilPerusahaanProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base(connectionString, useStoredProcedure, providerInvariantName)
		{
		}	

		#endregion
    }
}
