#region NameSpaces

using System;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using Microsoft.Practices.EnterpriseLibrary.Security;
using CustomExceptionPolicy = Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.ExceptionPolicy;

#endregion

namespace DBtiketTool.Servise
{
	#region TbPesawatService
	
	/// <summary>
	/// A facade of business services for the <see cref="DBtiketTool.Entities.TbPesawat"/> entity.
	/// </summary>
	/// <remarks>
	/// This class embeds all business services method of its base class. You can also add
	/// your own business services method here.
	/// To do this, inherits from a <c>XXXServiceBase</c> class:
	/// <c>
	/// class ProductServiceBase : EntityService&gt;Product&lt;
	/// class ProductService : ProductServiceBase
	/// </c>
	/// </remarks>
	[CLSCompliant(true)]
	public class TbPesawatService : TbPesawatServiceBase
	{
		#region Constructors
		
		/// <Summary>
		/// Intialize a new instance of <see cref="TbPesawatService"/> class.
		/// </Summary>
		/// <returns></returns>
		public TbPesawatService()
		{
		}
		#endregion
	}
	#endregion

}
