#region Using Directives
using System;

using System.Data;
#endregion

namespace DBtiketTool.Entities
{
	#region Column Schema

	/// <summary>
	/// Enumeration for Column of TbAkPostLabaRugi
	/// </summary>
	[Serializable]
	public enum TbAkPostLabaRugiColumn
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
		/// NamaKategori Column.
		/// </summary>
		[EnumTextValue("NamaKategori")]
		[ColumnEnum("NamaKategori", typeof(String), System.Data.DbType.AnsiString, false, false, true, 50)]
		NamaKategori = 3, 

		/// <summary>
		/// Debet Column.
		/// </summary>
		[EnumTextValue("Debet")]
		[ColumnEnum("Debet", typeof(Decimal), System.Data.DbType.Currency, false, false, true)]
		Debet = 4, 

		/// <summary>
		/// Kredit Column.
		/// </summary>
		[EnumTextValue("Kredit")]
		[ColumnEnum("Kredit", typeof(Decimal), System.Data.DbType.Currency, false, false, true)]
		Kredit = 5, 

		/// <summary>
		/// SaldoNormal Column.
		/// </summary>
		[EnumTextValue("SaldoNormal")]
		[ColumnEnum("SaldoNormal", typeof(String), System.Data.DbType.AnsiString, false, false, true, 50)]
		SaldoNormal = 6, 

		/// <summary>
		/// info Column.
		/// </summary>
		[EnumTextValue("info")]
		[ColumnEnum("info", typeof(String), System.Data.DbType.AnsiString, false, false, true, 50)]
		Info = 7, 

		/// <summary>
		/// Kategori Column.
		/// </summary>
		[EnumTextValue("Kategori")]
		[ColumnEnum("Kategori", typeof(String), System.Data.DbType.AnsiString, false, false, true, 50)]
		Kategori = 8, 

	}
	#endregion
}
