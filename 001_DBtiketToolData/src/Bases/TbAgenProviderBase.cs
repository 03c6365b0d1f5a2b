#region using directives


using DBtiketTool.Entities;
using DBtiketTool.Data;
#endregion

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// The base class for implementing the Data Access Logic for TbAgen objects.
	///</summary>
	public abstract class TbAgenProviderBase : TbAgenProviderBaseCore
	{ 
		#region Custom Methods
		#endregion
	} // end class
} // end namespace
