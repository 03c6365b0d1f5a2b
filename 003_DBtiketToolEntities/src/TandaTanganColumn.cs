#region Using Directives
using System;

using System.Data;
#endregion

namespace DBtiketTool.Entities
{
	#region Column Schema

	/// <summary>
	/// Enumeration for Column of TandaTangan
	/// </summary>
	[Serializable]
	public enum TandaTanganColumn
	{
		
		/// <summary>
		/// Kode Column.
		/// </summary>
		[EnumTextValue("Kode")]
		[ColumnEnum("Kode", typeof(String), System.Data.DbType.AnsiString, true, false, false, 50)]
		Kode = 1, 

		/// <summary>
		/// TandaTangan Column.
		/// </summary>
		[EnumTextValue("TandaTangan")]
		[ColumnEnum("TandaTangan", typeof(Byte[]), System.Data.DbType.Binary, false, false, true)]
		TandaTangan = 2, 

	}
	#endregion
}
