#region Using Directives
using System;

using System.Data;
#endregion

namespace DBtiketTool.Entities
{
	#region Column Schema

	/// <summary>
	/// Enumeration for Column of TbAkPostBukuBesar
	/// </summary>
	[Serializable]
	public enum TbAkPostBukuBesarColumn
	{
		
		/// <summary>
		/// NoAkun Column.
		/// </summary>
		[EnumTextValue("NoAkun")]
		[ColumnEnum("NoAkun", typeof(String), System.Data.DbType.AnsiString, true, false, false, 50)]
		NoAkun = 1, 

		/// <summary>
		/// Nama Column.
		/// </summary>
		[EnumTextValue("Nama")]
		[ColumnEnum("Nama", typeof(String), System.Data.DbType.AnsiString, false, false, true, 50)]
		Nama = 2, 

		/// <summary>
		/// Tanggal Column.
		/// </summary>
		[EnumTextValue("Tanggal")]
		[ColumnEnum("Tanggal", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		Tanggal = 3, 

		/// <summary>
		/// NoBukti Column.
		/// </summary>
		[EnumTextValue("NoBukti")]
		[ColumnEnum("NoBukti", typeof(String), System.Data.DbType.AnsiString, true, false, false, 50)]
		NoBukti = 4, 

		/// <summary>
		/// Keterangan Column.
		/// </summary>
		[EnumTextValue("Keterangan")]
		[ColumnEnum("Keterangan", typeof(String), System.Data.DbType.AnsiString, true, false, false, 100)]
		Keterangan = 5, 

		/// <summary>
		/// Debet Column.
		/// </summary>
		[EnumTextValue("Debet")]
		[ColumnEnum("Debet", typeof(Decimal), System.Data.DbType.Currency, true, false, false)]
		Debet = 6, 

		/// <summary>
		/// Kredit Column.
		/// </summary>
		[EnumTextValue("Kredit")]
		[ColumnEnum("Kredit", typeof(Decimal), System.Data.DbType.Currency, true, false, false)]
		Kredit = 7, 

		/// <summary>
		/// SubKategori Column.
		/// </summary>
		[EnumTextValue("SubKategori")]
		[ColumnEnum("SubKategori", typeof(String), System.Data.DbType.AnsiString, false, false, true, 50)]
		SubKategori = 8, 

		/// <summary>
		/// SaldoNormal Column.
		/// </summary>
		[EnumTextValue("SaldoNormal")]
		[ColumnEnum("SaldoNormal", typeof(String), System.Data.DbType.AnsiString, false, false, true, 50)]
		SaldoNormal = 9, 

		/// <summary>
		/// JournalNum Column.
		/// </summary>
		[EnumTextValue("JournalNum")]
		[ColumnEnum("JournalNum", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		JournalNum = 10, 

		/// <summary>
		/// info Column.
		/// </summary>
		[EnumTextValue("info")]
		[ColumnEnum("info", typeof(String), System.Data.DbType.AnsiString, false, false, true, 50)]
		Info = 11, 

		/// <summary>
		/// Saldo Column.
		/// </summary>
		[EnumTextValue("Saldo")]
		[ColumnEnum("Saldo", typeof(Decimal), System.Data.DbType.Currency, false, false, true)]
		Saldo = 12, 

	}
	#endregion
}
