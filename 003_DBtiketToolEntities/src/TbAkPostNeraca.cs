using System;

namespace DBtiketTool.Entities {

	///<summary>
	/// An object representation of the 'TB_AK_PostNeraca' table. [No description found the database]
	///</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbAkPostNeraca : TbAkPostNeracaBase
	{
		#region Constructors

		/// <summary>
		/// Adds no members of its own; all behaviour comes from TbAkPostNeracaBase.
		/// </summary>
		public TbAkPostNeraca() : base() { }
		#endregion
	}
}
