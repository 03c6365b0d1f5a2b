using System;

namespace DBtiketTool.Entities
{
	/// <summary>
	/// Enumerate the TbLabaRugi table columns.
	/// </summary>
	[Serializable]
	public enum TbLabaRugiColumn : int
	{
		///<summary>
		///EntryNum : 
		///</summary>
		[ColumnEnum("EntryNum", typeof(int), System.Data.DbType.Int32, true, false, false)]
		[EnumTextValueAttribute("EntryNum")] 
		EntryNum = 1,

		///<summary>
		///NoAkun : 
		///</summary>
		[ColumnEnum("NoAkun", typeof(string), System.Data.DbType.AnsiString, true, false, false, 50)]
		[EnumTextValueAttribute("NoAkun")] 
		NoAkun = 2,

		///<summary>
		///Keterangan : 
		///</summary>
		[ColumnEnum("Keterangan", typeof(string), System.Data.DbType.AnsiString, false, false, true)]
		[EnumTextValueAttribute("Keterangan")] 
		Keterangan = 3,

		///<summary>
		///Debet : 
		///</summary>
		[ColumnEnum("Debet", typeof(decimal), System.Data.DbType.Currency, false, false, true)]
		[EnumTextValueAttribute("Debet")] 
		Debet = 4,

		///<summary>
		///Kredit : 
		///</summary>
		[ColumnEnum("Kredit", typeof(decimal), System.Data.DbType.Currency, false, false, true)]
		[EnumTextValueAttribute("Kredit")] 
		Kredit = 5,

		///<summary>
		///Tanggal : 
		///</summary>
		[ColumnEnum("Tanggal", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValueAttribute("Tanggal")] 
		Tanggal = 6,

		///<summary>
		///Bulan : 
		///</summary>
		[ColumnEnum("Bulan", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValueAttribute("Bulan")] 
		Bulan = 7,

		///<summary>
		///Tahun : 
		///</summary>
		[ColumnEnum("Tahun", typeof(int), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValueAttribute("Tahun")] 
		Tahun = 8,

	}
}
