using System;

namespace DBtiketTool.Entities
{
	/// <summary>
	/// Enumerate the TbAkPostLabarugiNeraca columns.
	/// </summary>
	[Serializable]
	public enum TbAkPostLabarugiNeracaColumn : int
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
		/// NamaKategori : 
		///</summary>
		[ColumnEnum("NamaKategori", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("NamaKategori")]
		NamaKategori = 3 ,
		///<summary>
		/// Debet : 
		///</summary>
		[ColumnEnum("Debet", typeof(System.Decimal), System.Data.DbType.Currency, false, false, true)]
		[EnumTextValue("Debet")]
		Debet = 4 ,
		///<summary>
		/// Kredit : 
		///</summary>
		[ColumnEnum("Kredit", typeof(System.Decimal), System.Data.DbType.Currency, false, false, true)]
		[EnumTextValue("Kredit")]
		Kredit = 5 ,
		///<summary>
		/// SaldoNormal : 
		///</summary>
		[ColumnEnum("SaldoNormal", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("SaldoNormal")]
		SaldoNormal = 6 ,
		///<summary>
		/// info : 
		///</summary>
		[ColumnEnum("info", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("info")]
		Info = 7 
	} // End enum
} // end namespace
