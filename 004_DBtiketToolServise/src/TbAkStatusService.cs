/*
 * Declares a public, CLS-compliant service class for TbAkStatus that adds nothing beyond an empty
 * constructor, so its behavior comes from TbAkStatusServiceBase.
 */
using System;
using System.Security;

using Microsoft.Practices.EnterpriseLibrary.Security;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners;
using Microsoft.Practices.EnterpriseLibrary.Logging.Formatters;

using DBtiketTool.Data;
using DBtiketTool.Entities;
namespace DBtiketTool.Servise
{
    /// <summary>
    /// Business Logic Layer for TbAkStatus
    /// </summary>
	[CLSCompliant(true)]
	public class TbAkStatusService : TbAkStatusServiceBase
	{
		/// <summary>
		/// The body is empty; C# still implicitly runs the base class's parameterless constructor
		/// first.
		/// </summary>
		public TbAkStatusService()
		{
		}
	}
}
