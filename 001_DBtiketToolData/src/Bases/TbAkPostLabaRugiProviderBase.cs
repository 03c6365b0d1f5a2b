using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbAkPostLabaRugiProviderBase"/> implementation.
	/// <remarks>It inherits from <see cref="TbAkPostLabaRugiProviderBaseCore"/> class.</remarks>
	///</summary>
	public abstract class TbAkPostLabaRugiProviderBase : TbAkPostLabaRugiProviderBaseCore
	{	
	} // end class
} // end namespace
