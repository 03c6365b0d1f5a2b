using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

namespace DBtiketTool.Data.Bases
{	
    ///<summary>
    /// This class is the base class for any <see cref="TbJualTiketKapalProviderBase"/> implementation.
    /// It exposes methods that manipulate instances of the <see cref="DBtiketTool.Entities.TbJualTiketKapal"/> class.
    /// 
    /// Lets users to manipulate <see cref="DBtiketTool.Entities.TbJualTiketKapal"/> instance object (see the Entity Layer).
    ///</summary>
	public abstract class TbJualTiketKapalProviderBase : TbJualTiketKapalProviderBaseCore
	{
		#region Constructors
		/// <summary>
		/// Protected so only derived provider classes can be created. Custom members for the sale
		/// provider go in this class.
		/// </summary>
		protected TbJualTiketKapalProviderBase () : base() {}
		#endregion
	}
}
