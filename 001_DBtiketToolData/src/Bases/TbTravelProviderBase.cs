#region Using Directives
using DBtiketTool.Data;
using DBtiketTool.Entities;
#endregion

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any TbTravel provider implementation. It inherits all the methods defined in
	/// <see cref="TbTravelProviderBaseCore"/>.
	///</summary>
	public abstract class TbTravelProviderBase : TbTravelProviderBaseCore
	{	
	} // end class
} // end namespace
