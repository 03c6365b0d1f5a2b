#region Using Directives
using System;

using System.Data;
#endregion

namespace DBtiketTool.Entities
{
	#region Column Schema

	/// <summary>
	/// Enumeration for Column of TbAkKatCoa
	/// </summary>
	[Serializable]
	public enum TbAkKatCoaColumn
	{
		
		/// <summary>
		/// IdKategori Column.
		/// </summary>
		[EnumTextValue("IdKategori")]
		[ColumnEnum("IdKategori", typeof(String), System.Data.DbType.AnsiString, true, false, false, 50)]
		IdKategori = 1, 

		/// <summary>
		/// NamaKategori Column.
		/// </summary>
		[EnumTextValue("NamaKategori")]
		[ColumnEnum("NamaKategori", typeof(String), System.Data.DbType.AnsiString, false, false, true, 50)]
		NamaKategori = 2, 

	}
	#endregion
}
