#region using

using System;

using DBtiketTool.Entities;

#region

#endregion

#endregion

namespace DBtiketTool.Entities
{
	///<summary>
	///An interface for the TbAkPostNeraca table
	///</summary>
	public interface ITbAkPostNeraca
	{
		#region Properties
		
		System.String NoAkun { get; set; }
		
		/// <summary>
		/// Keeps the loaded account number, the only key column, for locating the row after edits.
		/// </summary>
		System.String OriginalNoAkun { get; set; }
		
		System.String Nama { get; set; }
		
		/// <summary>
		/// The Kmrn and Skrng pairs hold two periods side by side; all four amounts are nullable.
		/// </summary>
		System.Nullable<System.Decimal> DebetKmrn { get; set; }
		
		System.Nullable<System.Decimal> KreditKmrn { get; set; }
		
		System.Nullable<System.Decimal> DebetSkrng { get; set; }
		
		System.Nullable<System.Decimal> KreditSkrrng { get; set; }
		
		/// <summary>
		/// Property names here are used as they stand.
		/// </summary>
		System.String SaldoNorma { get; set; }
		
		System.String Kategori { get; set; }
		
		System.String SubKategori { get; set; }
		
		System.String Info { get; set; }
		#endregion
		
		#region Methods
		// Used for copying an instance of a ITbAkPostNeraca
		object Clone();
		
		#endregion
		
	}//End of Interface
}//End of Namespace
