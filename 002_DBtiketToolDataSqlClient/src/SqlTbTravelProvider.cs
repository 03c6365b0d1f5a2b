#region Using Directives
using System;
using System.Data.Common;

using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using DBtiketTool.Data.Bases;	
#endregion

namespace DBtiketTool.Data.SqlClient
{
	///<summary>
	/// This class is the strong-typed DataAccessLayer Provider implementation to access the datasources that are SQL compliant.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlTbTravelProvider : SqlTbTravelProviderBase
	{
		#region Constructors
		///<summary>
		/// Creates a new <see cref="SqlTbTravelProvider"/> instance.
		///</summary>
		public SqlTbTravelProvider (string connectionString,  bool useStoredProcedure, string providerInvariantName) : base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}
		#endregion
	}
}
