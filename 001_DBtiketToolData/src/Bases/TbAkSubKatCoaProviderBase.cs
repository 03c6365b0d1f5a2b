#region Using Directives
using DBtiketTool.Data;
using DBtiketTool.Entities;
#endregion

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any TbAkSubKatCoa provider implementation. It inherits all the methods defined in
	/// <see cref="TbAkSubKatCoaProviderBaseCore"/>.
	///</summary>
	public abstract class TbAkSubKatCoaProviderBase : TbAkSubKatCoaProviderBaseCore
	{	
	} // end class
} // end namespace
