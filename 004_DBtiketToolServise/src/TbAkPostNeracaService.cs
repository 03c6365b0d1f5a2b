/*
 * Concrete, CLS-compliant subclass of TbAkPostNeracaServiceBase that adds only an empty
 * parameterless constructor.
 */
using System;
using DBtiketTool.Data;
using DBtiketTool.Entities;

namespace DBtiketTool.Servise
{
	[CLSCompliant(true)]
	public class TbAkPostNeracaService : TbAkPostNeracaServiceBase
	{
		public TbAkPostNeracaService()
		{
		}
	}
}
