#region Using Directives
using DBtiketTool.Data;
using DBtiketTool.Entities;
#endregion

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any TbJualTiketBis provider implementation. It inherits all the methods defined in
	/// <see cref="TbJualTiketBisProviderBaseCore"/>.
	///</summary>
	public abstract class TbJualTiketBisProviderBase : TbJualTiketBisProviderBaseCore
	{	
	} // end class
} // end namespace
