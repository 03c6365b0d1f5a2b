using System;

namespace DBtiketTool.Entities {

	///<summary>
	/// An object representation of the 'TB_Hutang' table. [No description found the database]
	///</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbHutang : TbHutangBase
	{
		#region Constructors

		/// <summary>
		/// Adds no members of its own; all behaviour comes from TbHutangBase.
		/// </summary>
		public TbHutang() : base() { }
		#endregion
	}
}
