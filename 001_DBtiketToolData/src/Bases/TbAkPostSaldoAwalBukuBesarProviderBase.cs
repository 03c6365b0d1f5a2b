#region Using Directives

using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;
#endregion

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbAkPostSaldoAwalBukuBesarProviderBase"/> implementation.
	/// It exposes methods that can be used to access and manipulate data associated with the underlying database.
	///</summary>
	public abstract class TbAkPostSaldoAwalBukuBesarProviderBase : TbAkPostSaldoAwalBukuBesarProviderBaseCore
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the TbAkPostSaldoAwalBukuBesarProviderBase class.
		/// </summary>
		protected TbAkPostSaldoAwalBukuBesarProviderBase() : base()
		{
		}
		#endregion
	} // end class
		
} // end namespace
