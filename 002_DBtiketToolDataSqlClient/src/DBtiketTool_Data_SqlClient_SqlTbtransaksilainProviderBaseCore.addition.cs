using System.Data.SqlClient;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// This class is the base class for any <see cref="TbtransaksilainProviderBase"/> implementation.
	/// It exposes a few Sql-specific properties that can be used to change its runtime behavior.
	/// </summary>
	public abstract partial class SqlTbtransaksilainProviderBase : TbtransaksilainProviderBase
	{
	} // end class
} // end namespace DBtiketTool.Data.SqlClient
