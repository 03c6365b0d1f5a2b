#region using directives

using System.Data.SqlClient;

using Microsoft.Practices.EnterpriseLibrary.Data;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

#endregion

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TandaTangan"/> provider implementation.
	///</summary>
	public abstract class TandaTanganProviderBase : TandaTanganProviderBaseCore
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="TandaTanganProviderBase"/> class.
		/// </summary>
		protected TandaTanganProviderBase()
		{
		}
	} // end class
} // end namespace
