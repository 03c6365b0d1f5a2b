using DBtiketTool.Entities;

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbCargoProviderBase"/> implementation.
	/// It exposes methods that map to Store Procedures and can return <see cref="TbCargo"/> objects.
	///</summary>
	public abstract class TbCargoProviderBase : TbCargoProviderBaseCore
	{
	} // end class
} // end namespace
