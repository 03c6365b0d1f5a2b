/*
 * Exposes TbJualTiketKapalDetilServiceBase as a concrete, CLS-compliant class with no added
 * members, so all of its behaviour is inherited.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using Microsoft.Practices.EnterpriseLibrary.Security;

using DBtiketTool.Data;
using DBtiketTool.Entities;
namespace DBtiketTool.Servise
{
  /// <summary>
  /// Provides services for VC_JualTiketKapalDetil business layer.
  /// </summary>
	[CLSCompliant(true)]
	public class TbJualTiketKapalDetilService : TbJualTiketKapalDetilServiceBase
    {
		/// <summary>
		/// Empty body, but C# still calls the parameterless base constructor implicitly before it.
		/// </summary>
		public TbJualTiketKapalDetilService()
		{
		}
    }
}
