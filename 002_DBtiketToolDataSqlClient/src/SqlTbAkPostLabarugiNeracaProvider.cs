using System;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

namespace DBtiketTool.Data.SqlClient
{
#region SqlTbAkPostLabarugiNeracaProvider - DBtiketTool Provider for SQL Server






/// <summary>
/// This class is the SQL Server Client implementation of the generated data access class. 
/// This class represents the concrete provider class for a particular datasource.
/// </summary>
[System.ComponentModel.DataObject]
[System.CLSCompliant(true)]
public class SqlTbAkPostLabarugiNeracaProvider : SqlTbAkPostLabarugiNeracaProviderBase
{
#region Constructors
	/// <summary>
	/// Initializes a new instance of the <see cref="SqlTbAkPostLabarugiNeracaProvider"/> class.
	/// </summary>
	/// <param name="connectionString">The connection string.</param>
	/// <param name="useStoredProcedure">if set to <c>true</c> [use stored procedure].</param>
	/// <param name="providerInvariantName">Name of the provider invariant.</param>
	public SqlTbAkPostLabarugiNeracaProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
				: base (connectionString, useStoredProcedure, providerInvariantName) {}
#endregion
}//End Class

#endregion

}//End Namespace
