#region Using Directives

using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;
#endregion

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbJualTiketKaProviderBase"/> implementation.
	/// It exposes methods that can be used to access and manipulate data associated with the underlying database.
	///</summary>
	public abstract class TbJualTiketKaProviderBase : TbJualTiketKaProviderBaseCore
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the TbJualTiketKaProviderBase class.
		/// </summary>
		protected TbJualTiketKaProviderBase() : base()
		{
		}
		#endregion
	} // end class
		
} // end namespace
