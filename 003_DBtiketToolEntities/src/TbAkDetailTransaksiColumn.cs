#region Using Directives
using System;

using System.Data;
#endregion

namespace DBtiketTool.Entities
{
	#region Column Schema

	/// <summary>
	/// Enumeration for Column of TbAkDetailTransaksi
	/// </summary>
	[Serializable]
	public enum TbAkDetailTransaksiColumn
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
		/// Keterangan Column.
		/// </summary>
		[EnumTextValue("Keterangan")]
		[ColumnEnum("Keterangan", typeof(String), System.Data.DbType.AnsiString, true, false, false, 100)]
		Keterangan = 3, 

		/// <summary>
		/// Debet Column.
		/// </summary>
		[EnumTextValue("Debet")]
		[ColumnEnum("Debet", typeof(Decimal), System.Data.DbType.Currency, true, false, false)]
		Debet = 4, 

		/// <summary>
		/// Kredit Column.
		/// </summary>
		[EnumTextValue("Kredit")]
		[ColumnEnum("Kredit", typeof(Decimal), System.Data.DbType.Currency, true, false, false)]
		Kredit = 5, 

		/// <summary>
		/// No Column.
		/// </summary>
		[EnumTextValue("No")]
		[ColumnEnum("No", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
		No = 6, 

	}
	#endregion
}
