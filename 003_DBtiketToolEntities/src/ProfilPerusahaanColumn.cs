#region Using Directives
using System;

using System.Data;
#endregion

namespace DBtiketTool.Entities
{
	#region Column Schema

	/// <summary>
	/// Enumeration for Column of ProfilPerusahaan
	/// </summary>
	[Serializable]
	public enum ProfilPerusahaanColumn
	{
		
		/// <summary>
		/// NamaPerusahaan Column.
		/// </summary>
		[EnumTextValue("Nama Perusahaan")]
		[ColumnEnum("Nama Perusahaan", typeof(String), System.Data.DbType.AnsiString, true, false, false, 25)]
		NamaPerusahaan = 1, 

		/// <summary>
		/// AlamatPerusahaan Column.
		/// </summary>
		[EnumTextValue("Alamat Perusahaan")]
		[ColumnEnum("Alamat Perusahaan", typeof(String), System.Data.DbType.AnsiString, false, false, true, 30)]
		AlamatPerusahaan = 2, 

		/// <summary>
		/// NoTelpon Column.
		/// </summary>
		[EnumTextValue("No Telpon")]
		[ColumnEnum("No Telpon", typeof(String), System.Data.DbType.AnsiString, false, false, true, 15)]
		NoTelpon = 3, 

		/// <summary>
		/// NoFax Column.
		/// </summary>
		[EnumTextValue("No Fax")]
		[ColumnEnum("No Fax", typeof(String), System.Data.DbType.AnsiString, false, false, true, 15)]
		NoFax = 4, 

		/// <summary>
		/// Email Column.
		/// </summary>
		[EnumTextValue("Email")]
		[ColumnEnum("Email", typeof(String), System.Data.DbType.AnsiString, false, false, true, 25)]
		Email = 5, 

		/// <summary>
		/// Website Column.
		/// </summary>
		[EnumTextValue("Website")]
		[ColumnEnum("Website", typeof(String), System.Data.DbType.AnsiString, false, false, true, 30)]
		Website = 6, 

		/// <summary>
		/// Logo Column.
		/// </summary>
		[EnumTextValue("Logo")]
		[ColumnEnum("Logo", typeof(Byte[]), System.Data.DbType.Binary, false, false, true)]
		Logo = 7, 

	}
	#endregion
}
