#region using directives


using DBtiketTool.Entities;
using DBtiketTool.Data;
#endregion

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// The base class for implementing the Data Access Logic for TbidGenerator objects.
	///</summary>
	public abstract class TbidGeneratorProviderBase : TbidGeneratorProviderBaseCore
	{ 
		#region Custom Methods
		#endregion
	} // end class
} // end namespace
