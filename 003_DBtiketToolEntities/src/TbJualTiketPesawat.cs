using System;

namespace DBtiketTool.Entities {

	///<summary>
	/// An object representation of the 'TB_JualTiketPesawat' table. [No description found the database]
	///</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbJualTiketPesawat : TbJualTiketPesawatBase
	{
		#region Constructors

		/// <summary>
		/// Adds no members of its own; all behaviour comes from TbJualTiketPesawatBase.
		/// </summary>
		public TbJualTiketPesawat() : base() { }
		#endregion
	}
}
