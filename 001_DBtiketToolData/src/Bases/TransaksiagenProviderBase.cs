using DBtiketTool.Entities;

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TransaksiagenProviderBase"/> implementation.
	/// It exposes methods that map to Store Procedures and can return <see cref="Transaksiagen"/> objects.
	///</summary>
	public abstract class TransaksiagenProviderBase : TransaksiagenProviderBaseCore
	{
	} // end class
} // end namespace
