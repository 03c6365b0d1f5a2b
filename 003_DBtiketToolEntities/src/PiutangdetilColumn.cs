#region Using Directives
using System;

using System.Data;
#endregion

namespace DBtiketTool.Entities
{
	#region Column Schema

	/// <summary>
	/// Enumeration for Column of Piutangdetil
	/// </summary>
	[Serializable]
	public enum PiutangdetilColumn
	{
		
		/// <summary>
		/// IDDetil Column.
		/// </summary>
		[EnumTextValue("IDDetil")]
		[ColumnEnum("IDDetil", typeof(String), System.Data.DbType.AnsiString, true, false, false, 50)]
		IdDetil = 1, 

		/// <summary>
		/// IDtrans Column.
		/// </summary>
		[EnumTextValue("IDtrans")]
		[ColumnEnum("IDtrans", typeof(String), System.Data.DbType.AnsiString, false, false, true, 50)]
		Idtrans = 2, 

		/// <summary>
		/// Nama Column.
		/// </summary>
		[EnumTextValue("Nama")]
		[ColumnEnum("Nama", typeof(String), System.Data.DbType.AnsiString, false, false, true, 50)]
		Nama = 3, 

		/// <summary>
		/// JenisKelamin Column.
		/// </summary>
		[EnumTextValue("JenisKelamin")]
		[ColumnEnum("JenisKelamin", typeof(String), System.Data.DbType.AnsiString, false, false, true, 50)]
		JenisKelamin = 4, 

		/// <summary>
		/// Umur Column.
		/// </summary>
		[EnumTextValue("Umur")]
		[ColumnEnum("Umur", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		Umur = 5, 

		/// <summary>
		/// HargaTiket Column.
		/// </summary>
		[EnumTextValue("HargaTiket")]
		[ColumnEnum("HargaTiket", typeof(Decimal), System.Data.DbType.Decimal, false, false, true)]
		HargaTiket = 6, 

		/// <summary>
		/// tujuan Column.
		/// </summary>
		[EnumTextValue("tujuan")]
		[ColumnEnum("tujuan", typeof(String), System.Data.DbType.AnsiString, false, false, true, 50)]
		Tujuan = 7, 

		/// <summary>
		/// ka Column.
		/// </summary>
		[EnumTextValue("ka")]
		[ColumnEnum("ka", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		Ka = 8, 

		/// <summary>
		/// bis Column.
		/// </summary>
		[EnumTextValue("bis")]
		[ColumnEnum("bis", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		Bis = 9, 

		/// <summary>
		/// paket Column.
		/// </summary>
		[EnumTextValue("paket")]
		[ColumnEnum("paket", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		Paket = 10, 

		/// <summary>
		/// travel Column.
		/// </summary>
		[EnumTextValue("travel")]
		[ColumnEnum("travel", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		Travel = 11, 

		/// <summary>
		/// lain Column.
		/// </summary>
		[EnumTextValue("lain")]
		[ColumnEnum("lain", typeof(Decimal), System.Data.DbType.Decimal, false, false, true)]
		Lain = 12, 

		/// <summary>
		/// P_D Column.
		/// </summary>
		[EnumTextValue("P_D")]
		[ColumnEnum("P_D", typeof(Decimal), System.Data.DbType.Decimal, false, false, true)]
		PD = 13, 

		/// <summary>
		/// P_A Column.
		/// </summary>
		[EnumTextValue("P_A")]
		[ColumnEnum("P_A", typeof(Decimal), System.Data.DbType.Decimal, false, false, true)]
		PA = 14, 

		/// <summary>
		/// P_B Column.
		/// </summary>
		[EnumTextValue("P_B")]
		[ColumnEnum("P_B", typeof(Decimal), System.Data.DbType.Decimal, false, false, true)]
		PB = 15, 

		/// <summary>
		/// KP_D Column.
		/// </summary>
		[EnumTextValue("KP_D")]
		[ColumnEnum("KP_D", typeof(Decimal), System.Data.DbType.Decimal, false, false, true)]
		KpD = 16, 

		/// <summary>
		/// KP_A Column.
		/// </summary>
		[EnumTextValue("KP_A")]
		[ColumnEnum("KP_A", typeof(Decimal), System.Data.DbType.Decimal, false, false, true)]
		KpA = 17, 

		/// <summary>
		/// KP_B Column.
		/// </summary>
		[EnumTextValue("KP_B")]
		[ColumnEnum("KP_B", typeof(Decimal), System.Data.DbType.Decimal, false, false, true)]
		KpB = 18, 

		/// <summary>
		/// Status Column.
		/// </summary>
		[EnumTextValue("Status")]
		[ColumnEnum("Status", typeof(String), System.Data.DbType.AnsiString, false, false, true, 50)]
		Status = 19, 

		/// <summary>
		/// tglbayar Column.
		/// </summary>
		[EnumTextValue("tglbayar")]
		[ColumnEnum("tglbayar", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		Tglbayar = 20, 

		/// <summary>
		/// bayar Column.
		/// </summary>
		[EnumTextValue("bayar")]
		[ColumnEnum("bayar", typeof(Decimal), System.Data.DbType.Decimal, false, false, true)]
		Bayar = 21, 

	}
	#endregion
}
