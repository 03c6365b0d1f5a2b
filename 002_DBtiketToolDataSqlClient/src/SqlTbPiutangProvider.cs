namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// SqlClient implementation of TbPiutangProviderBase that provides SQL Server Stored Procedure related methods.
	/// </summary>
	[System.ComponentModel.DataObject]
	[System.CLSCompliant(true)]
	public class SqlTbPiutangProvider : SqlTbPiutangProviderBase
	{
		#region Constructors and factory methods
		/// <summary>
		/// Creates a new <see cref="SqlTbPiutangProvider"/> instance.
		/// </summary>
		public SqlTbPiutangProvider(string connectionString, bool useStoredProcedure, string providerInvariantName): base(connectionString, useStoredProcedure,  providerInvariantName)		
		{
		}
		#endregion
	}
}
