using System;

namespace DBtiketTool.Entities
{
	/// <summary>
	/// Enumerate the TbKa table columns.
	/// </summary>
	[Serializable]
	public enum TbKaColumn : int
	{
		///<summary>
		///IDKA : 
		///</summary>
		[ColumnEnum("IDKA", typeof(string), System.Data.DbType.AnsiString, true, false, false, 50)]
		[EnumTextValueAttribute("IDKA")] 
		Idka = 1,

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

		///<summary>
		///Rute : 
		///</summary>
		[ColumnEnum("Rute", typeof(string), System.Data.DbType.AnsiString, false, false, true, 100)]
		[EnumTextValueAttribute("Rute")] 
		Rute = 4,

	}
}
