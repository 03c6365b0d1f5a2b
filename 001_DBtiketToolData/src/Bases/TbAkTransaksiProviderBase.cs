using DBtiketTool.Entities;

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbAkTransaksiProviderBase"/> implementation.
	/// It exposes methods that map to Store Procedures and can return <see cref="TbAkTransaksi"/> objects.
	///</summary>
	public abstract class TbAkTransaksiProviderBase : TbAkTransaksiProviderBaseCore
	{
	} // end class
} // end namespace
