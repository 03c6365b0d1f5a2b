#region Using Directives
using System;

using System.Data;
#endregion

namespace DBtiketTool.Entities
{
	#region Column Schema

	/// <summary>
	/// Enumeration for Column of TbAkCoa
	/// </summary>
	[Serializable]
	public enum TbAkCoaColumn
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
		[ColumnEnum("Nama", typeof(String), System.Data.DbType.AnsiString, false, false, true, 255)]
		Nama = 2, 

		/// <summary>
		/// SaldoNormal Column.
		/// </summary>
		[EnumTextValue("SaldoNormal")]
		[ColumnEnum("SaldoNormal", typeof(String), System.Data.DbType.AnsiString, false, false, true, 50)]
		SaldoNormal = 3, 

		/// <summary>
		/// Keterangan Column.
		/// </summary>
		[EnumTextValue("Keterangan")]
		[ColumnEnum("Keterangan", typeof(String), System.Data.DbType.AnsiString, false, false, true)]
		Keterangan = 4, 

		/// <summary>
		/// Kategori Column.
		/// </summary>
		[EnumTextValue("Kategori")]
		[ColumnEnum("Kategori", typeof(String), System.Data.DbType.AnsiString, false, false, true, 50)]
		Kategori = 5, 

		/// <summary>
		/// SubKategori Column.
		/// </summary>
		[EnumTextValue("SubKategori")]
		[ColumnEnum("SubKategori", typeof(String), System.Data.DbType.AnsiString, false, false, true, 50)]
		SubKategori = 6, 

		/// <summary>
		/// No Column.
		/// </summary>
		[EnumTextValue("No")]
		[ColumnEnum("No", typeof(String), System.Data.DbType.AnsiString, false, false, true, 50)]
		No = 7, 

		/// <summary>
		/// Kode Column.
		/// </summary>
		[EnumTextValue("Kode")]
		[ColumnEnum("Kode", typeof(String), System.Data.DbType.AnsiString, false, false, true, 50)]
		Kode = 8, 

	}
	#endregion
}
