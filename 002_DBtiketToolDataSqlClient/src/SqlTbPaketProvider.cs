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
	/// This class is the SqlClient implementation of the <see cref="TbPaketProviderBase"/> class.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public partial class SqlTbPaketProvider : SqlTbPaketProviderBase
	{
		#region Constructors
			/// <summary>
			/// Initializes a new instance of the <see cref="SqlTbPaketProvider"/> class.
			/// </summary>
			public SqlTbPaketProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
				: base(connectionString, useStoredProcedure, providerInvariantName)
		{
		}
		#endregion
	}
}
