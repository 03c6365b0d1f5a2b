namespace DBtiketTool.Data.SqlClient
{
	///	<summary>
    ///	This class is the EnterpriseLibrary.Data concrete implementation of a SqlTbAkHutangProvider object.
    ///	</summary>
	[System.ComponentModel.DataObject]
	[System.CLSCompliant(true)]	
	public class SqlTbAkHutangProvider : SqlTbAkHutangProviderBase
	{
	#region	Constructors
	
		///	<summary>
        ///	Constructs an instance of the SqlTbAkHutangProvider class.
        ///	</summary>
        ///	<param name="connectionString">The connection string to be used</param>
        /// <param name="useStoredProcedure">A boolean flag that indicates if stored procedures or direct sql is used</param>
        /// <param name="providerInvariantName">The name of the ADO.NET provider to use</param>
		public SqlTbAkHutangProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base(connectionString, useStoredProcedure, providerInvariantName) { }
		#endregion
    }
}
