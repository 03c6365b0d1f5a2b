using DBtiketTool.Entities;

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbJualTiketTravelProviderBase"/> implementation.
	/// It exposes methods that map to Store Procedures and can return <see cref="TbJualTiketTravel"/> objects.
	///</summary>
	public abstract class TbJualTiketTravelProviderBase : TbJualTiketTravelProviderBaseCore
	{
	} // end class
} // end namespace
