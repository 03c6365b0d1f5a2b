using System;

namespace DBtiketTool.Entities {

	///<summary>
	/// An object representation of the 'TBJualTiketKADetil' table. [No description found the database]
	///</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbJualTiketKaDetil : TbJualTiketKaDetilBase
	{
		#region Constructors

		/// <summary>
		/// Adds no members of its own; all behaviour comes from TbJualTiketKaDetilBase.
		/// </summary>
		public TbJualTiketKaDetil() : base() { }
		#endregion
	}
}
