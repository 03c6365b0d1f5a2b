using System;

namespace DBtiketTool.Entities
{
	/// <summary>
	/// Enumerate the TbAkPostNeraca columns.
	/// </summary>
	[Serializable]
	public enum TbAkPostNeracaColumn : int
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
		/// DebetKmrn : 
		///</summary>
		[ColumnEnum("DebetKmrn", typeof(System.Decimal), System.Data.DbType.Currency, false, false, true)]
		[EnumTextValue("DebetKmrn")]
		DebetKmrn = 3 ,
		///<summary>
		/// KreditKmrn : 
		///</summary>
		[ColumnEnum("KreditKmrn", typeof(System.Decimal), System.Data.DbType.Currency, false, false, true)]
		[EnumTextValue("KreditKmrn")]
		KreditKmrn = 4 ,
		///<summary>
		/// DebetSkrng : 
		///</summary>
		[ColumnEnum("DebetSkrng", typeof(System.Decimal), System.Data.DbType.Currency, false, false, true)]
		[EnumTextValue("DebetSkrng")]
		DebetSkrng = 5 ,
		///<summary>
		/// KreditSkrrng : 
		///</summary>
		[ColumnEnum("KreditSkrrng", typeof(System.Decimal), System.Data.DbType.Currency, false, false, true)]
		[EnumTextValue("KreditSkrrng")]
		KreditSkrrng = 6 ,
		///<summary>
		/// SaldoNorma : 
		///</summary>
		[ColumnEnum("SaldoNorma", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("SaldoNorma")]
		SaldoNorma = 7 ,
		///<summary>
		/// Kategori : 
		///</summary>
		[ColumnEnum("Kategori", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("Kategori")]
		Kategori = 8 ,
		///<summary>
		/// SubKategori : 
		///</summary>
		[ColumnEnum("SubKategori", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("SubKategori")]
		SubKategori = 9 ,
		///<summary>
		/// info : 
		///</summary>
		[ColumnEnum("info", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("info")]
		Info = 10 
	} // End enum
} // end namespace
