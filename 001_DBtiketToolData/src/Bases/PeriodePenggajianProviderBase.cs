using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="PeriodePenggajianProviderBase"/> implementation.
	/// <remarks>It inherits from <see cref="PeriodePenggajianProviderBaseCore"/> class.</remarks>
	///</summary>
	public abstract class PeriodePenggajianProviderBase : PeriodePenggajianProviderBaseCore
	{	
	} // end class
} // end namespace
