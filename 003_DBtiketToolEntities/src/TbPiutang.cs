using System;

namespace DBtiketTool.Entities
{
	///	<summary>
	///	The Entity object for the "TbPiutang" table.
	///	</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbPiutang : TbPiutangBase
	{
		/// <summary>
		/// Parameterless constructor; all fields and behaviour come from TbPiutangBase.
		/// </summary>
		public TbPiutang()
		{}
	}
}
