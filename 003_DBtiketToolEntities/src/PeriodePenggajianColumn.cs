#region Using Directives
using System;

using System.Data;
#endregion

namespace DBtiketTool.Entities
{
	#region Column Schema

	/// <summary>
	/// Enumeration for Column of PeriodePenggajian
	/// </summary>
	[Serializable]
	public enum PeriodePenggajianColumn
	{
		
		/// <summary>
		/// PeriodePenggajian Column.
		/// </summary>
		[EnumTextValue("Periode Penggajian")]
		[ColumnEnum("Periode Penggajian", typeof(String), System.Data.DbType.AnsiString, true, false, false, 20)]
		PeriodePenggajian = 1, 

		/// <summary>
		/// DateStart Column.
		/// </summary>
		[EnumTextValue("DateStart")]
		[ColumnEnum("DateStart", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		DateStart = 2, 

		/// <summary>
		/// DateEnd Column.
		/// </summary>
		[EnumTextValue("DateEnd")]
		[ColumnEnum("DateEnd", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		DateEnd = 3, 

		/// <summary>
		/// TahunFiskal Column.
		/// </summary>
		[EnumTextValue("Tahun Fiskal")]
		[ColumnEnum("Tahun Fiskal", typeof(String), System.Data.DbType.AnsiString, false, false, true, 5)]
		TahunFiskal = 4, 

		/// <summary>
		/// Keterangan Column.
		/// </summary>
		[EnumTextValue("Keterangan")]
		[ColumnEnum("Keterangan", typeof(String), System.Data.DbType.AnsiString, false, false, true, 50)]
		Keterangan = 5, 

		/// <summary>
		/// Dimasukan_Oleh Column.
		/// </summary>
		[EnumTextValue("Dimasukan Oleh")]
		[ColumnEnum("Dimasukan Oleh", typeof(String), System.Data.DbType.AnsiString, false, false, true, 15)]
		DimasukanOleh = 6, 

		/// <summary>
		/// Tanggal_Dimasukan Column.
		/// </summary>
		[EnumTextValue("Tanggal Dimasukan")]
		[ColumnEnum("Tanggal Dimasukan", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		TanggalDimasukan = 7, 

	}
	#endregion
}
