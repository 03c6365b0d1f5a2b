// Stand-in for Enterprise Library's Data Access Block SqlDatabase: here the SQL Server is a
// MariaDB (see stubs/mariadb), so the connections, commands and adapters come from MySqlConnector.
#region Using Directives
using MySqlConnector;
#endregion

namespace Microsoft.Practices.EnterpriseLibrary.Data.Sql
{
	/// <summary>
	/// The <see cref="Database"/> that DBtiketTool's providers open with their connection string.
	/// </summary>
	public class SqlDatabase : Database
	{
		/// <summary>
		/// Creates a database over the given MySqlConnector connection string.
		/// </summary>
		/// <param name="connectionString">The connection string, e.g. Server=127.0.0.1;Port=13306;Database=DBtiketTool;...</param>
		public SqlDatabase(string connectionString)
			: base(connectionString, MySqlConnectorFactory.Instance)
		{
		}
	}
}
