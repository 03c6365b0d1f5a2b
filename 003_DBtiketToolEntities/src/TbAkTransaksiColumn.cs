using System;

namespace DBtiketTool.Entities
{
	/// <summary>
	/// Enumerate the TbAkTransaksi columns.
	/// </summary>
	[Serializable]
	public enum TbAkTransaksiColumn : int
	{
		///<summary>
		/// NoBukti : 
		///</summary>
		[ColumnEnum("NoBukti", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]
		[EnumTextValue("NoBukti")]
		NoBukti = 1 ,
		///<summary>
		/// EntryNum : 
		///</summary>
		[ColumnEnum("EntryNum", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue("EntryNum")]
		EntryNum = 2 ,
		///<summary>
		/// Tanggal : 
		///</summary>
		[ColumnEnum("Tanggal", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValue("Tanggal")]
		Tanggal = 3 ,
		///<summary>
		/// JournalNum : 
		///</summary>
		[ColumnEnum("JournalNum", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue("JournalNum")]
		JournalNum = 4 ,
		///<summary>
		/// Kepada : 
		///</summary>
		[ColumnEnum("Kepada", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("Kepada")]
		Kepada = 5 ,
		///<summary>
		/// Keterangan : 
		///</summary>
		[ColumnEnum("Keterangan", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("Keterangan")]
		Keterangan = 6 
	} // End enum
} // end namespace
