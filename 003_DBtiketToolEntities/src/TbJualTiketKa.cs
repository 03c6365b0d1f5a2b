using System;

namespace DBtiketTool.Entities {

	///<summary>
	/// An object representation of the 'TB_JualTiketKa' table. [No description found the database]
	///</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbJualTiketKa : TbJualTiketKaBase
	{
		#region Constructors

		/// <summary>
		/// Adds no members of its own; all behaviour comes from TbJualTiketKaBase.
		/// </summary>
		public TbJualTiketKa() : base() { }
		#endregion
	}
}
