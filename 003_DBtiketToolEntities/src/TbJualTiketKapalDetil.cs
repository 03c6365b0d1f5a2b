using System;

namespace DBtiketTool.Entities {

	///<summary>
	/// An object representation of the 'TBJualTiketKapalDetil' table. [No description found the database]
	///</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbJualTiketKapalDetil : TbJualTiketKapalDetilBase
	{
		#region Constructors

		/// <summary>
		/// Adds no members of its own; all behaviour comes from TbJualTiketKapalDetilBase.
		/// </summary>
		public TbJualTiketKapalDetil() : base() { }
		#endregion
	}
}
