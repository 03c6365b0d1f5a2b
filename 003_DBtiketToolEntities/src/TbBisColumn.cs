using System;

namespace DBtiketTool.Entities
{
	/// <summary>
	/// Enumerate the TbBis columns.
	/// </summary>
	[Serializable]
	public enum TbBisColumn : int
	{
		///<summary>
		/// IDBis : 
		///</summary>
		[ColumnEnum("IDBis", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]
		[EnumTextValue("IDBis")]
		IdBis = 1 ,
		///<summary>
		/// Kode : 
		///</summary>
		[ColumnEnum("Kode", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("Kode")]
		Kode = 2 ,
		///<summary>
		/// Nama : 
		///</summary>
		[ColumnEnum("Nama", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("Nama")]
		Nama = 3 
	} // End enum
} // end namespace
