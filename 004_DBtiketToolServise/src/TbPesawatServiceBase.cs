#region NameSpaces

using System;
using System.ComponentModel;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using Microsoft.Practices.EnterpriseLibrary.Security;
using CustomExceptionPolicy = Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.ExceptionPolicy;

#endregion

namespace DBtiketTool.Servise
{
	#region TbPesawatServiceBase

	/// <summary>
	/// This class is the base class for any <see cref="TbPesawatService"/> implementation.
	/// It exposes methods to get/set entities.
	/// </summary>
	/// <remarks>
	/// You must not modify this class but only inherit from it.
	/// The non abstract methods are mapped to the stored procedures generated with NetTiers.
	/// </remarks>
	/// <example>
	/// class TbPesawatMock : TbPesawatServiceBase
	/// {
	///		//stub or mock implementation to override here
	/// }
	/// </example>
	[DataObject, CLSCompliant(true)]
	public class TbPesawatServiceBase : ServiceBase<TbPesawat, TbPesawatKey>
	{
	}
	#endregion
}
