using System;

namespace DBtiketTool.Entities {

	///<summary>
	/// An object representation of the 'TB_JualTiketTravel' table. [No description found the database]
	///</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbJualTiketTravel : TbJualTiketTravelBase
	{
		#region Constructors

		/// <summary>
		/// Adds no members of its own; all behaviour comes from TbJualTiketTravelBase.
		/// </summary>
		public TbJualTiketTravel() : base() { }
		#endregion
	}
}
