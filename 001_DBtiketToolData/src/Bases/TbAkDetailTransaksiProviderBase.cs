#region using directives

using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;
#endregion


namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the supplemental base class for any <see cref="TbAkDetailTransaksiProviderBase"/> implementation.
	/// Do not insert business logic here as
	/// any modification could be destroyed the next time the code is generated.
	///</summary>
	public abstract class TbAkDetailTransaksiProviderBase : TbAkDetailTransaksiProviderBaseCore
	{
		#region Constructors
		///<summary>
		/// Initializes a new instance of the TbAkDetailTransaksiProviderBase class.
		///</summary>
		protected TbAkDetailTransaksiProviderBase() : base()
		{
		}
		#endregion

	}
}
