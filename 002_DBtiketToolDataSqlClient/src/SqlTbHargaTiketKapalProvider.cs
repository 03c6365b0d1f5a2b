using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.ComponentModel;
using DBtiketTool.Entities;
using DBtiketTool.Data;


namespace DBtiketTool.Data.SqlClient
{    
	/// <summary>
	/// This class is the Sql implementation of the data access class for the 
	/// SqlTbHargaTiketKapal object, which can be used to add, remove, update, save, 
	/// delete and retrieve SqlTbHargaTiketKapalProperty objects from a Sql database.
	/// </summary>
	[DataObject(true)]
	[CLSCompliant(true)]
	public class SqlTbHargaTiketKapalProvider : SqlTbHargaTiketKapalProviderBase
	{
		/// <summary>
		/// Passes all three settings unchanged to the base provider; useStoredProcedure chooses
		/// between stored procedures and direct queries, and providerInvariantName names the
		/// ADO.NET provider to use.
		/// </summary>
		public SqlTbHargaTiketKapalProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			 : base(connectionString, useStoredProcedure, providerInvariantName)
		{
		}
		
	}
}
