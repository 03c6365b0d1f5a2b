using System.Data.SqlClient;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;


namespace DBtiketTool.Data.Bases
{
	///<summary>
	/// Base class for any TbPesawat provider implementation.
	/// </summary>
	public abstract class TbPesawatProviderBase : TbPesawatProviderBaseCore
	{
	}
	// end class
}
