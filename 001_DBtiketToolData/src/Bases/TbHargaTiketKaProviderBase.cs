using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbHargaTiketKaProviderBase"/> implementation.
	/// It exposes the common methods used for inserting, updating, and selecting data from a 
	/// System.Data.IDataReader or System.Data.DataSet parameter.
	///</summary>
	public abstract class TbHargaTiketKaProviderBase : TbHargaTiketKaProviderBaseCore
	{
		#region Constructors
	
		///<summary>
		///	Creates a new <see cref="TbHargaTiketKaProviderBase"/> instance.
		///</summary>
		protected TbHargaTiketKaProviderBase() : base() {}

		#endregion		
	} // end class
} // end namespace
