#region Using Directives
using System;

using System.Data;
#endregion

namespace DBtiketTool.Entities
{
	#region Column Schema

	/// <summary>
	/// Enumeration for Column of TbAgen
	/// </summary>
	[Serializable]
	public enum TbAgenColumn
	{
		
		/// <summary>
		/// IDAgen Column.
		/// </summary>
		[EnumTextValue("IDAgen")]
		[ColumnEnum("IDAgen", typeof(String), System.Data.DbType.AnsiString, true, false, false, 50)]
		IdAgen = 1, 

		/// <summary>
		/// Kode Column.
		/// </summary>
		[EnumTextValue("Kode")]
		[ColumnEnum("Kode", typeof(String), System.Data.DbType.AnsiString, false, false, true, 50)]
		Kode = 2, 

		/// <summary>
		/// Nama Column.
		/// </summary>
		[EnumTextValue("Nama")]
		[ColumnEnum("Nama", typeof(String), System.Data.DbType.AnsiString, false, false, true, 50)]
		Nama = 3, 

	}
	#endregion
}
