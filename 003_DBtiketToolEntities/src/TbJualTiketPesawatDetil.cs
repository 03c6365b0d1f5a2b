using System;

namespace DBtiketTool.Entities {

	///<summary>
	/// An object representation of the 'TBJualTiketPesawatDetil' table. [No description found the database]
	///</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbJualTiketPesawatDetil : TbJualTiketPesawatDetilBase
	{
		#region Constructors

		/// <summary>
		/// Adds no members of its own; all behaviour comes from TbJualTiketPesawatDetilBase.
		/// </summary>
		public TbJualTiketPesawatDetil() : base() { }
		#endregion
	}
}
