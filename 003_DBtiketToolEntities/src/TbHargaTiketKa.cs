using System;

namespace DBtiketTool.Entities {

	///<summary>
	/// An object representation of the 'TBHargaTiketKA' table. [No description found the database]
	///</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbHargaTiketKa : TbHargaTiketKaBase
	{
		#region Constructors

		/// <summary>
		/// Adds no members of its own; all behaviour comes from TbHargaTiketKaBase.
		/// </summary>
		public TbHargaTiketKa() : base() { }
		#endregion
	}
}
