using System;

namespace DBtiketTool.Entities
{
	/// <summary>
	/// Enumerate the TbKapal table columns.
	/// </summary>
	[Serializable]
	public enum TbKapalColumn : int
	{
		///<summary>
		///IDKapal : 
		///</summary>
		[ColumnEnum("IDKapal", typeof(string), System.Data.DbType.AnsiString, true, false, false, 50)]
		[EnumTextValueAttribute("IDKapal")] 
		IdKapal = 1,

		///<summary>
		///Kode : 
		///</summary>
		[ColumnEnum("Kode", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValueAttribute("Kode")] 
		Kode = 2,

		///<summary>
		///Nama : 
		///</summary>
		[ColumnEnum("Nama", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValueAttribute("Nama")] 
		Nama = 3,

	}
}
