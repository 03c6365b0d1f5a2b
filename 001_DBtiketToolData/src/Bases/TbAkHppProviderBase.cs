using System.Data.Common;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

namespace DBtiketTool.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="TbAkHppProviderBase"/> implementation.
	/// It exposes methods that manage the underlying database for non-customized strong typing,.
	/// It must be inherited by the derived class.
	/// </summary>
	public abstract class TbAkHppProviderBase : DBtiketTool.Data.Bases.TbAkHppProviderBaseCore
	{
		#region Constructors
		
		///<summary>
		/// Creates a new <see cref="TbAkHppProviderBase"/> instance.
		///</summary>
		protected TbAkHppProviderBase():base(){}
		
		#endregion// Constructors
	}// End Class
	
} // end namespace
