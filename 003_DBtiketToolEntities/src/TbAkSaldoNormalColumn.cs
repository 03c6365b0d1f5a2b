using System;

namespace DBtiketTool.Entities
{
	/// <summary>
	/// Enumerate the TbAkSaldoNormal columns.
	/// </summary>
	[Serializable]
	public enum TbAkSaldoNormalColumn : int
	{
		///<summary>
		/// tgl : 
		///</summary>
		[ColumnEnum("tgl", typeof(System.DateTime), System.Data.DbType.DateTime, true, false, false)]
		[EnumTextValue("tgl")]
		Tgl = 1 ,
		///<summary>
		/// NoID : 
		///</summary>
		[ColumnEnum("NoID", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]
		[EnumTextValue("NoID")]
		NoId = 2 ,
		///<summary>
		/// NoAkun : 
		///</summary>
		[ColumnEnum("NoAkun", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]
		[EnumTextValue("NoAkun")]
		NoAkun = 3 ,
		///<summary>
		/// NamaAkun : 
		///</summary>
		[ColumnEnum("NamaAkun", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]
		[EnumTextValue("NamaAkun")]
		NamaAkun = 4 ,
		///<summary>
		/// Keterangan : 
		///</summary>
		[ColumnEnum("Keterangan", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]
		[EnumTextValue("Keterangan")]
		Keterangan = 5 ,
		///<summary>
		/// D : 
		///</summary>
		[ColumnEnum("D", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("D")]
		D = 6 ,
		///<summary>
		/// K : 
		///</summary>
		[ColumnEnum("K", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("K")]
		K = 7 ,
		///<summary>
		/// S : 
		///</summary>
		[ColumnEnum("S", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("S")]
		S = 8 
	} // End enum
} // end namespace
