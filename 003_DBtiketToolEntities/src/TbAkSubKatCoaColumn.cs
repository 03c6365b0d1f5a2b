using System;

namespace DBtiketTool.Entities
{
	/// <summary>
	/// Enumerate the TbAkSubKatCoa columns.
	/// </summary>
	[Serializable]
	public enum TbAkSubKatCoaColumn : int
	{
		///<summary>
		/// IDSubKategori : 
		///</summary>
		[ColumnEnum("IDSubKategori", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]
		[EnumTextValue("IDSubKategori")]
		IdSubKategori = 1 ,
		///<summary>
		/// IdKategori : 
		///</summary>
		[ColumnEnum("IdKategori", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("IdKategori")]
		IdKategori = 2 ,
		///<summary>
		/// NamaSubKategori : 
		///</summary>
		[ColumnEnum("NamaSubKategori", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("NamaSubKategori")]
		NamaSubKategori = 3 
	} // End enum
} // end namespace
