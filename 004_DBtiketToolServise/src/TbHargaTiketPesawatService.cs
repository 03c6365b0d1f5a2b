using System;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using DBtiketTool.Entities;
using DBtiketTool.Data;

namespace DBtiketTool.Servise
{
	/// <summary>
	/// Represents the Service class for the <see cref="TbHargaTiketPesawat"/> domain object.
	/// </summary>	
	[CLSCompliant(true)]
	public class TbHargaTiketPesawatService : TbHargaTiketPesawatServiceBase
	{
		/// <summary>
		/// Parameterless constructor only chains to the base; any added service logic belongs in
		/// this subclass, not TbHargaTiketPesawatServiceBase.
		/// </summary>
		public TbHargaTiketPesawatService() : base()
		{
		}
	}
}
