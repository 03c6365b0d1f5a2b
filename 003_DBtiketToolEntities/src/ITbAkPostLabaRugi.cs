#region using

using System;

using DBtiketTool.Entities;

#region

#endregion

#endregion

namespace DBtiketTool.Entities
{
	///<summary>
	///An interface for the TbAkPostLabaRugi table
	///</summary>
	public interface ITbAkPostLabaRugi
	{
		#region Properties
		
		System.String NoAkun { get; set; }
		
		/// <summary>
		/// Keeps the loaded account number, the only key column, for locating the row after edits.
		/// </summary>
		System.String OriginalNoAkun { get; set; }
		
		System.String Nama { get; set; }
		
		System.String NamaKategori { get; set; }
		
		/// <summary>
		/// Debet and Kredit are nullable; null means no amount on that side.
		/// </summary>
		System.Nullable<System.Decimal> Debet { get; set; }
		
		System.Nullable<System.Decimal> Kredit { get; set; }
		
		System.String SaldoNormal { get; set; }
		
		System.String Info { get; set; }
		
		System.String Kategori { get; set; }
		#endregion
		
		#region Methods
		// Used for copying an instance of a ITbAkPostLabaRugi
		object Clone();
		
		#endregion
		
	}//End of Interface
}//End of Namespace
