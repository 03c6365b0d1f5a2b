using System;

namespace DBtiketTool.Entities
{
	/// <summary>
	/// Enumerate the TbCargo columns.
	/// </summary>
	[Serializable]
	public enum TbCargoColumn : int
	{
		///<summary>
		/// IDcargo : 
		///</summary>
		[ColumnEnum("IDcargo", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]
		[EnumTextValue("IDcargo")]
		Idcargo = 1 ,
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
		Nama = 3 ,
		///<summary>
		/// Perusahaan : 
		///</summary>
		[ColumnEnum("Perusahaan", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("Perusahaan")]
		Perusahaan = 4 
	} // End enum
} // end namespace
