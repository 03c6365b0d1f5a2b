using System;

namespace DBtiketTool.Entities {

	///<summary>
	/// An object representation of the 'TB_Kota' table. [No description found the database]
	///</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbKota : TbKotaBase
	{
		#region Constructors

		/// <summary>
		/// Adds no members of its own; all behaviour comes from TbKotaBase.
		/// </summary>
		public TbKota() : base() { }
		#endregion
	}
}
