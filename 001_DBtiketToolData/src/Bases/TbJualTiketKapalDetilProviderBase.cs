#region Using directives

using System.Data.SqlClient;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

#endregion

namespace DBtiketTool.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="TbJualTiketKapalDetilProviderBase"/> implementation.
	/// </summary>
	public abstract class TbJualTiketKapalDetilProviderBase : TbJualTiketKapalDetilProviderBaseCore
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the TbJualTiketKapalDetilProviderBase class.
		/// </summary>
		protected TbJualTiketKapalDetilProviderBase() : base()
		{
		}
		#endregion
	} // end class
} // end namespace
