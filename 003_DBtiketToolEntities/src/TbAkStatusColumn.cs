using System;

namespace DBtiketTool.Entities
{
	/// <summary>
	/// Enumerate the TbAkStatus columns.
	/// </summary>
	[Serializable]
	public enum TbAkStatusColumn : int
	{
		///<summary>
		/// EntryNum : 
		///</summary>
		[ColumnEnum("EntryNum", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
		[EnumTextValue("EntryNum")]
		EntryNum = 1 ,
		///<summary>
		/// Bulan : 
		///</summary>
		[ColumnEnum("Bulan", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("Bulan")]
		Bulan = 2 ,
		///<summary>
		/// Tahun : 
		///</summary>
		[ColumnEnum("Tahun", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue("Tahun")]
		Tahun = 3 ,
		///<summary>
		/// Status : 
		///</summary>
		[ColumnEnum("Status", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue("Status")]
		Status = 4 
	} // End enum
} // end namespace
