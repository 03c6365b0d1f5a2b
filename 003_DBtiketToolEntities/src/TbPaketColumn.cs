using System;

namespace DBtiketTool.Entities
{
	/// <summary>
	/// Enumerate the TbPaket table columns.
	/// </summary>
	[Serializable]
	public enum TbPaketColumn : int
	{
		///<summary>
		///IDPaket : 
		///</summary>
		[ColumnEnum("IDPaket", typeof(string), System.Data.DbType.AnsiString, true, false, false, 50)]
		[EnumTextValueAttribute("IDPaket")] 
		IdPaket = 1,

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
		///Perusahaan : 
		///</summary>
		[ColumnEnum("Perusahaan", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValueAttribute("Perusahaan")] 
		Perusahaan = 4,

	}
}
