#region Using Directives
using System;

using System.Data;
#endregion

namespace DBtiketTool.Entities
{
	#region Column Schema

	/// <summary>
	/// Enumeration for Column of TbAkPendapatanLain
	/// </summary>
	[Serializable]
	public enum TbAkPendapatanLainColumn
	{
		
		/// <summary>
		/// NoBukti Column.
		/// </summary>
		[EnumTextValue("NoBukti")]
		[ColumnEnum("NoBukti", typeof(String), System.Data.DbType.AnsiString, true, false, false, 50)]
		NoBukti = 1, 

		/// <summary>
		/// NoAkun Column.
		/// </summary>
		[EnumTextValue("NoAkun")]
		[ColumnEnum("NoAkun", typeof(String), System.Data.DbType.AnsiString, true, false, false, 50)]
		NoAkun = 2, 

		/// <summary>
		/// Tanggal Column.
		/// </summary>
		[EnumTextValue("Tanggal")]
		[ColumnEnum("Tanggal", typeof(DateTime), System.Data.DbType.DateTime, true, false, false)]
		Tanggal = 3, 

		/// <summary>
		/// Keterangan Column.
		/// </summary>
		[EnumTextValue("Keterangan")]
		[ColumnEnum("Keterangan", typeof(String), System.Data.DbType.AnsiString, true, false, false, 100)]
		Keterangan = 4, 

		/// <summary>
		/// Debet Column.
		/// </summary>
		[EnumTextValue("Debet")]
		[ColumnEnum("Debet", typeof(Decimal), System.Data.DbType.Currency, false, false, true)]
		Debet = 5, 

		/// <summary>
		/// Kredit Column.
		/// </summary>
		[EnumTextValue("Kredit")]
		[ColumnEnum("Kredit", typeof(Decimal), System.Data.DbType.Currency, false, false, true)]
		Kredit = 6, 

		/// <summary>
		/// EntryNum Column.
		/// </summary>
		[EnumTextValue("EntryNum")]
		[ColumnEnum("EntryNum", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		EntryNum = 7, 

		/// <summary>
		/// Bulan Column.
		/// </summary>
		[EnumTextValue("Bulan")]
		[ColumnEnum("Bulan", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		Bulan = 8, 

		/// <summary>
		/// Tahun Column.
		/// </summary>
		[EnumTextValue("Tahun")]
		[ColumnEnum("Tahun", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		Tahun = 9, 

	}
	#endregion
}
