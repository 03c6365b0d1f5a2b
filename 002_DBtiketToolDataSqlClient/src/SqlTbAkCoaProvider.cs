#region Using Directives

using System;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;

using System.ComponentModel;

using DBtiketTool.Entities;
using DBtiketTool.Data;
#endregion

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// This class is the SqlClient implementation of the <see cref="TbAkCoaProviderBase"/> class.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public partial class SqlTbAkCoaProvider : SqlTbAkCoaProviderBase
	{
		#region Constructors
			/// <summary>
			/// Initializes a new instance of the <see cref="SqlTbAkCoaProvider"/> class.
			/// </summary>
			public SqlTbAkCoaProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
				: base(connectionString, useStoredProcedure, providerInvariantName)
		{
		}
		#endregion
	}
}
