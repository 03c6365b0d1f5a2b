using System;

namespace DBtiketTool.Entities {

	///<summary>
	/// An object representation of the 'TB_AkPosting' table. [No description found the database]
	///</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbAkPosting : TbAkPostingBase
	{
		#region Constructors

		/// <summary>
		/// Adds no members of its own; all behaviour comes from TbAkPostingBase.
		/// </summary>
		public TbAkPosting() : base() { }
		#endregion
	}
}
