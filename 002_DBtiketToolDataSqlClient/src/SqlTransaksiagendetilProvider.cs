#region Using Directives

#endregion

using DBtiketTool.Data.Bases;

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// This class is the SqlClient implementation of the generated Data Access Class.
	/// 
	/// NOTE: This and other Sql files are generated only ONCE.
	/// To generate the associated stored procedures only, please
	/// delete this file and re-run the generator.</summary>
	/// <remarks>
	/// This and other Sql files are generated only ONCE. To generate the associated stored procedures only, please
	/// delete this file manually. You can regenerate the stored procedures by running the generation again.
	/// Optionally, you can also use the nettiers.config file to on/off stored procedure generation.
	/// </remarks>
	[System.ComponentModel.DataObject]
	[System.CLSCompliant(true)]
	public class SqlTransaksiagendetilProvider : SqlTransaksiagendetilProviderBase
	{
		#region Constructor
		/// <summary>
		/// Create a new instance, by setting the Connection string for accessing Sql database.
		/// </summary>
		public SqlTransaksiagendetilProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base(connectionString, useStoredProcedure, providerInvariantName)
		{
		}
		#endregion
	}
}
