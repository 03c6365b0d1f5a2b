using System.Data.SqlClient;
using DBtiketTool.Data;
using DBtiketTool.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DBtiketTool.Data.Bases;
namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbAkPendapatanProviderBase"/> implementation.
	/// It exposes methods for dealing with <see cref="DBtiketTool.Entities.TbAkPendapatan"/> objects.
	/// </summary>
	public abstract class TbAkPendapatanProviderBase : TbAkPendapatanProviderBaseCore
	{
		/// <summary>
		/// Creates a new <see cref="TbAkPendapatanProviderBase"/> instance.
		/// </summary>
		protected TbAkPendapatanProviderBase()
		{
		}
	} // end class	
} // end namespace
