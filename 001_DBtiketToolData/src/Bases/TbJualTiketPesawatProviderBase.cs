using System.Data.SqlClient;

using DBtiketTool.Entities;

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	///This class is the base class for any <see cref="TbJualTiketPesawatProviderBase"/> implementation.
	///</summary>
	public abstract class TbJualTiketPesawatProviderBase : TbJualTiketPesawatProviderBaseCore
	{
	} // end class
} // end namespace
