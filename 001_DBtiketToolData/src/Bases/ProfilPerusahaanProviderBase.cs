#region Using directives

using System.Data.Common;

using DBtiketTool.Entities;
using DBtiketTool.Data;

using Microsoft.Practices.EnterpriseLibrary.Data;

#endregion

namespace DBtiketTool.Data.Bases
{
	/// <summary>
	///		This class is the base class for any <see cref="ProfilPerusahaanProviderBase"/> implementation.
	/// </summary>
	public abstract class ProfilPerusahaanProviderBase : ProfilPerusahaanProviderBaseCore
	{
		#region Constructors
		/// <summary>
		///		Initializes a new instance of the <see cref="ProfilPerusahaanProviderBase"/> class.
		/// </summary>
		protected ProfilPerusahaanProviderBase() : base()
		{
		}
		#endregion Constructors
	} // End Class
} // End namespace
