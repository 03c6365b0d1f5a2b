using System;

namespace DBtiketTool.Entities {

	///<summary>
	/// An object representation of the 'TB_AkAktivaLancar' table. [No description found the database]
	///</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbAkAktivaLancar : TbAkAktivaLancarBase
	{
		#region Constructors

		/// <summary>
		/// Adds no members of its own; all behaviour comes from TbAkAktivaLancarBase.
		/// </summary>
		public TbAkAktivaLancar() : base() { }
		#endregion
	}
}
