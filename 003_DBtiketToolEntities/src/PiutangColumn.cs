#region Using Directives
using System;

using System.Data;
#endregion

namespace DBtiketTool.Entities
{
	#region Column Schema

	/// <summary>
	/// Enumeration for Column of Piutang
	/// </summary>
	[Serializable]
	public enum PiutangColumn
	{
		
		/// <summary>
		/// IDtrans Column.
		/// </summary>
		[EnumTextValue("IDtrans")]
		[ColumnEnum("IDtrans", typeof(String), System.Data.DbType.AnsiString, true, false, false, 50)]
		Idtrans = 1, 

		/// <summary>
		/// tgltrans Column.
		/// </summary>
		[EnumTextValue("tgltrans")]
		[ColumnEnum("tgltrans", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		Tgltrans = 2, 

		/// <summary>
		/// IDAgen Column.
		/// </summary>
		[EnumTextValue("IDAgen")]
		[ColumnEnum("IDAgen", typeof(String), System.Data.DbType.AnsiString, false, false, true, 50)]
		IdAgen = 3, 

		/// <summary>
		/// Nominal Column.
		/// </summary>
		[EnumTextValue("Nominal")]
		[ColumnEnum("Nominal", typeof(Decimal), System.Data.DbType.Decimal, false, false, true)]
		Nominal = 4, 

		/// <summary>
		/// tglbayar Column.
		/// </summary>
		[EnumTextValue("tglbayar")]
		[ColumnEnum("tglbayar", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		Tglbayar = 5, 

		/// <summary>
		/// bayar Column.
		/// </summary>
		[EnumTextValue("bayar")]
		[ColumnEnum("bayar", typeof(Decimal), System.Data.DbType.Decimal, false, false, true)]
		Bayar = 6, 

	}
	#endregion
}
