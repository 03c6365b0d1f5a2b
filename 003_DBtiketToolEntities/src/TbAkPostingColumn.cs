using System;

namespace DBtiketTool.Entities
{
	/// <summary>
	/// Enumerate the TbAkPosting columns.
	/// </summary>
	[Serializable]
	public enum TbAkPostingColumn : int
	{
		///<summary>
		/// NoAkun : 
		///</summary>
		[ColumnEnum("NoAkun", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]
		[EnumTextValue("NoAkun")]
		NoAkun = 1 ,
		///<summary>
		/// Tanggal : 
		///</summary>
		[ColumnEnum("Tanggal", typeof(System.DateTime), System.Data.DbType.DateTime, true, false, false)]
		[EnumTextValue("Tanggal")]
		Tanggal = 2 ,
		///<summary>
		/// Keterangan : 
		///</summary>
		[ColumnEnum("Keterangan", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 100)]
		[EnumTextValue("Keterangan")]
		Keterangan = 3 ,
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
		/// EntryNum : 
		///</summary>
		[ColumnEnum("EntryNum", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue("EntryNum")]
		EntryNum = 6 ,
		///<summary>
		/// Bulan : 
		///</summary>
		[ColumnEnum("Bulan", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue("Bulan")]
		Bulan = 7 ,
		///<summary>
		/// Tahun : 
		///</summary>
		[ColumnEnum("Tahun", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue("Tahun")]
		Tahun = 8 
	} // End enum
} // end namespace
