using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base providers for data providers dealing with the transaction or process methods for the <see cref="DBtiketTool.Entities.TbPiutang"/> objects.
	///</summary>
	public abstract class TbPiutangProviderBase : TbPiutangProviderBaseCore
	{	
	} // end class
} // end namespace
