using System.Data.Common;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

namespace DBtiketTool.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="TbAkPostLabarugiNeracaProviderBase"/> implementation.
	/// It exposes methods that manage the underlying database for non-customized strong typing,.
	/// It must be inherited by the derived class.
	/// </summary>
	public abstract class TbAkPostLabarugiNeracaProviderBase : DBtiketTool.Data.Bases.TbAkPostLabarugiNeracaProviderBaseCore
	{
		#region Constructors
		
		///<summary>
		/// Creates a new <see cref="TbAkPostLabarugiNeracaProviderBase"/> instance.
		///</summary>
		protected TbAkPostLabarugiNeracaProviderBase():base(){}
		
		#endregion// Constructors
	}// End Class
	
} // end namespace
