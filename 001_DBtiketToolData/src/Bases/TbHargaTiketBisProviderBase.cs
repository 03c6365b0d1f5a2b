using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

namespace DBtiketTool.Data.Bases
{	
    ///<summary>
    /// This class is the base class for any <see cref="TbHargaTiketBisProviderBase"/> implementation.
    /// It exposes methods that manipulate instances of the <see cref="DBtiketTool.Entities.TbHargaTiketBis"/> class.
    /// 
    /// Lets users to manipulate <see cref="DBtiketTool.Entities.TbHargaTiketBis"/> instance object (see the Entity Layer).
    ///</summary>
	public abstract class TbHargaTiketBisProviderBase : TbHargaTiketBisProviderBaseCore
	{
		#region Constructors
		/// <summary>
		/// Protected so only derived provider classes can be created. Custom members for the bus
		/// fare provider go in this class.
		/// </summary>
		protected TbHargaTiketBisProviderBase () : base() {}
		#endregion
	}
}
