#region Using Directives
using DBtiketTool.Data;
using DBtiketTool.Entities;
#endregion

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any TbAkPostLabaRugi provider implementation. It inherits all the methods defined in
	/// <see cref="TbAkPostLabaRugiProviderBaseCore"/>.
	///</summary>
	public abstract class TbAkPostLabaRugiProviderBase : TbAkPostLabaRugiProviderBaseCore
	{	
	} // end class
} // end namespace
