using System;

namespace DBtiketTool.Entities {

	///<summary>
	/// An object representation of the 'TB_AkPostNrcLajur' table. [No description found the database]
	///</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbAkPostNrcLajur : TbAkPostNrcLajurBase
	{
		#region Constructors

		/// <summary>
		/// Adds no members of its own, so every column, event and rule comes from
		/// TbAkPostNrcLajurBase.
		/// </summary>
		public TbAkPostNrcLajur() : base() { }
		#endregion
	}
}
