using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

namespace DBtiketTool.Data.Bases
{	
    ///<summary>
    /// This class is the base class for any <see cref="TbKapalProviderBase"/> implementation.
    /// It exposes methods that manipulate instances of the <see cref="DBtiketTool.Entities.TbKapal"/> class.
    /// 
    /// Lets users to manipulate <see cref="DBtiketTool.Entities.TbKapal"/> instance object (see the Entity Layer).
    ///</summary>
	public abstract class TbKapalProviderBase : TbKapalProviderBaseCore
	{
		#region Constructors
		/// <summary>
		/// Protected so only derived provider classes can be created. Custom members for the vessel
		/// provider go in this class.
		/// </summary>
		protected TbKapalProviderBase () : base() {}
		#endregion
	}
}
