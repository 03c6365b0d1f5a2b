#region Using Directives
using System;

using System.Data;
#endregion

namespace DBtiketTool.Entities
{
	#region Column Schema

	/// <summary>
	/// Enumeration for Column of Log
	/// </summary>
	[Serializable]
	public enum LogColumn
	{
		
		/// <summary>
		/// No Column.
		/// </summary>
		[EnumTextValue("No")]
		[ColumnEnum("No", typeof(Int32), System.Data.DbType.Int32, true, true, false)]
		No = 1,

		/// <summary>
		/// UserName Column.
		/// </summary>
		[EnumTextValue("User Name")]
		[ColumnEnum("User Name", typeof(String), System.Data.DbType.AnsiString, false, false, true, 20)]
		UserName = 2, 

		/// <summary>
		/// TanggalLogin Column.
		/// </summary>
		[EnumTextValue("Tanggal Login")]
		[ColumnEnum("Tanggal Login", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		TanggalLogin = 3, 

		/// <summary>
		/// TanggalLogout Column.
		/// </summary>
		[EnumTextValue("Tanggal Logout")]
		[ColumnEnum("Tanggal Logout", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		TanggalLogout = 4, 

	}
	#endregion
}
