/*
 * Exposes TbPelunasanHutangServiceBase as a concrete, CLS-compliant service whose parameterless
 * constructor only calls the base constructor.
 */
using DBtiketTool.Data; 
using DBtiketTool.Entities;
using System;                                                  

namespace DBtiketTool.Servise
{
	[CLSCompliant(true)]
	public class TbPelunasanHutangService : TbPelunasanHutangServiceBase
	{
		public TbPelunasanHutangService() : base()
		{
		}
	}
}
