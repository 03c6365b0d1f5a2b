#region Using directives

using System.Data.Common;

using DBtiketTool.Entities;
using DBtiketTool.Data;

using Microsoft.Practices.EnterpriseLibrary.Data;

#endregion

namespace DBtiketTool.Data.Bases
{
	/// <summary>
	///		This class is the base class for any <see cref="TbHargaTiketKapalProviderBase"/> implementation.
	/// </summary>
	public abstract class TbHargaTiketKapalProviderBase : TbHargaTiketKapalProviderBaseCore
	{
		#region Constructors
		/// <summary>
		///		Initializes a new instance of the <see cref="TbHargaTiketKapalProviderBase"/> class.
		/// </summary>
		protected TbHargaTiketKapalProviderBase() : base()
		{
		}
		#endregion Constructors
	} // End Class
} // End namespace
