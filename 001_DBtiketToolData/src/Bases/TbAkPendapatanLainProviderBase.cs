using DBtiketTool.Entities;

namespace DBtiketTool.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="TbAkPendapatanLainProviderBase"/> implementation. It exposes methods to retrieve items based on foreign keys.
	/// The functionality offered by this class is available for TRANSACTIONS.
	///</summary>
	public abstract class TbAkPendapatanLainProviderBase : TbAkPendapatanLainProviderBaseCore
	{
	} // end class
} // end namespace
