/*
 * Concrete entity type; all its fields and behaviour come from TbAkKatCoaBase.
 */
using System;

namespace DBtiketTool.Entities
{
	#region TbAkKatCoa
	
	[Serializable]
	[CLSCompliant(true)]
	public class TbAkKatCoa : TbAkKatCoaBase
	{	
		#region Constructors
		public TbAkKatCoa() {}
		#endregion
	}
	#endregion
}
