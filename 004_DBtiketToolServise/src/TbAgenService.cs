/*
 * Exposes the TbAgenServiceBase behaviour under a concrete class name, adding no members of its
 * own.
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
  /// Provides services for VC_Agen business layer.
  /// </summary>
	[CLSCompliant(true)]
	public class TbAgenService : TbAgenServiceBase
    {
		/// <summary>
		/// Empty body, though the base class's parameterless constructor still runs implicitly
		/// first.
		/// </summary>
		public TbAgenService()
		{
		}
    }
}
