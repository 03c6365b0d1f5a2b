/*
 * Exposes TbJualCargoServiceBase as a concrete, CLS-compliant service that adds no members of its
 * own.
 */
using DBtiketTool.Data; 
using DBtiketTool.Entities;
using System;                                                  

namespace DBtiketTool.Servise
{
	[CLSCompliant(true)]
	public class TbJualCargoService : TbJualCargoServiceBase
	{
		public TbJualCargoService() : base()
		{
		}
	}
}
