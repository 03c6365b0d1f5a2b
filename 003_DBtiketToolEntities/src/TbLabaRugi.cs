using System;

namespace DBtiketTool.Entities {

	///<summary>
	/// An object representation of the 'TB_LabaRugi' table. [No description found the database]
	///</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbLabaRugi : TbLabaRugiBase
	{
		#region Constructors

		/// <summary>
		/// Adds no members of its own; all behaviour comes from TbLabaRugiBase.
		/// </summary>
		public TbLabaRugi() : base() { }
		#endregion
	}
}
