using System;

namespace DBtiketTool.Entities
{
	/// <summary>
	/// Enumerate the TbAkPostNrcLajur columns.
	/// </summary>
	[Serializable]
	public enum TbAkPostNrcLajurColumn : int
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
		/// SaldoNormal : 
		///</summary>
		[ColumnEnum("SaldoNormal", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("SaldoNormal")]
		SaldoNormal = 3 ,
		///<summary>
		/// Keterangan : 
		///</summary>
		[ColumnEnum("Keterangan", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("Keterangan")]
		Keterangan = 4 ,
		///<summary>
		/// DBNrcAwal : 
		///</summary>
		[ColumnEnum("DBNrcAwal", typeof(System.Decimal), System.Data.DbType.Currency, false, false, true)]
		[EnumTextValue("DBNrcAwal")]
		DbNrcAwal = 5 ,
		///<summary>
		/// KrNrcAwal : 
		///</summary>
		[ColumnEnum("KrNrcAwal", typeof(System.Decimal), System.Data.DbType.Currency, false, false, true)]
		[EnumTextValue("KrNrcAwal")]
		KrNrcAwal = 6 ,
		///<summary>
		/// DBBukuBesar : 
		///</summary>
		[ColumnEnum("DBBukuBesar", typeof(System.Decimal), System.Data.DbType.Currency, false, false, true)]
		[EnumTextValue("DBBukuBesar")]
		DbBukuBesar = 7 ,
		///<summary>
		/// KrBukuBesar : 
		///</summary>
		[ColumnEnum("KrBukuBesar", typeof(System.Decimal), System.Data.DbType.Currency, false, false, true)]
		[EnumTextValue("KrBukuBesar")]
		KrBukuBesar = 8 ,
		///<summary>
		/// DBNrcSaldo : 
		///</summary>
		[ColumnEnum("DBNrcSaldo", typeof(System.Decimal), System.Data.DbType.Currency, false, false, true)]
		[EnumTextValue("DBNrcSaldo")]
		DbNrcSaldo = 9 ,
		///<summary>
		/// KrNrcSaldo : 
		///</summary>
		[ColumnEnum("KrNrcSaldo", typeof(System.Decimal), System.Data.DbType.Currency, false, false, true)]
		[EnumTextValue("KrNrcSaldo")]
		KrNrcSaldo = 10 ,
		///<summary>
		/// DBLR : 
		///</summary>
		[ColumnEnum("DBLR", typeof(System.Decimal), System.Data.DbType.Currency, false, false, true)]
		[EnumTextValue("DBLR")]
		Dblr = 11 ,
		///<summary>
		/// KrLR : 
		///</summary>
		[ColumnEnum("KrLR", typeof(System.Decimal), System.Data.DbType.Currency, false, false, true)]
		[EnumTextValue("KrLR")]
		KrLr = 12 ,
		///<summary>
		/// DBNRC : 
		///</summary>
		[ColumnEnum("DBNRC", typeof(System.Decimal), System.Data.DbType.Currency, false, false, true)]
		[EnumTextValue("DBNRC")]
		Dbnrc = 13 ,
		///<summary>
		/// KrNRC : 
		///</summary>
		[ColumnEnum("KrNRC", typeof(System.Decimal), System.Data.DbType.Currency, false, false, true)]
		[EnumTextValue("KrNRC")]
		KrNrc = 14 ,
		///<summary>
		/// Info : 
		///</summary>
		[ColumnEnum("Info", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("Info")]
		Info = 15 ,
		///<summary>
		/// Kategori : 
		///</summary>
		[ColumnEnum("Kategori", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("Kategori")]
		Kategori = 16 ,
		///<summary>
		/// SubKategori : 
		///</summary>
		[ColumnEnum("SubKategori", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("SubKategori")]
		SubKategori = 17 
	} // End enum
} // end namespace
