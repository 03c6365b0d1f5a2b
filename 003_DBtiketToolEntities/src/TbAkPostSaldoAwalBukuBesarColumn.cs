using System;

namespace DBtiketTool.Entities
{
	/// <summary>
	/// Enumerate the TbAkPostSaldoAwalBukuBesar columns.
	/// </summary>
	[Serializable]
	public enum TbAkPostSaldoAwalBukuBesarColumn : int
	{
		///<summary>
		/// NoAkun : 
		///</summary>
		[ColumnEnum("NoAkun", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]
		[EnumTextValue("NoAkun")]
		NoAkun = 1 ,
		///<summary>
		/// Nama : 
		///</summary>
		[ColumnEnum("Nama", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("Nama")]
		Nama = 2 ,
		///<summary>
		/// Kategori : 
		///</summary>
		[ColumnEnum("Kategori", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]
		[EnumTextValue("Kategori")]
		Kategori = 3 ,
		///<summary>
		/// Saldo : 
		///</summary>
		[ColumnEnum("Saldo", typeof(System.Decimal), System.Data.DbType.Currency, true, false, false)]
		[EnumTextValue("Saldo")]
		Saldo = 4 ,
		///<summary>
		/// JournalNum : 
		///</summary>
		[ColumnEnum("JournalNum", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue("JournalNum")]
		JournalNum = 5 
	} // End enum
} // end namespace
