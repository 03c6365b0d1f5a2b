using System;

namespace DBtiketTool.Entities
{
	/// <summary>
	/// Enumerate the TbKota table columns.
	/// </summary>
	[Serializable]
	public enum TbKotaColumn : int
	{
		///<summary>
		///IDkota : 
		///</summary>
		[ColumnEnum("IDkota", typeof(string), System.Data.DbType.AnsiString, true, false, false, 50)]
		[EnumTextValueAttribute("IDkota")] 
		Idkota = 1,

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
