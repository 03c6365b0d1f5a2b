#region using

using System;

using DBtiketTool.Entities;

#region

#endregion

#endregion

namespace DBtiketTool.Entities
{
	///<summary>
	///An interface for the TbAkPostSaldoAwalBukuBesar table
	///</summary>
	public interface ITbAkPostSaldoAwalBukuBesar
	{
		#region Properties
		
		System.String NoAkun { get; set; }
		
		/// <summary>
		/// The key spans NoAkun, Kategori and Saldo, each with an Original copy for locating the
		/// row after edits.
		/// </summary>
		System.String OriginalNoAkun { get; set; }
		
		System.String Kategori { get; set; }
		
		System.String OriginalKategori { get; set; }
		
		/// <summary>
		/// Saldo is non-nullable because it is part of the key.
		/// </summary>
		System.Decimal Saldo { get; set; }
		
		System.Decimal OriginalSaldo { get; set; }
		
		System.String Nama { get; set; }
		
		/// <summary>
		/// JournalNum is nullable and outside the key.
		/// </summary>
		System.Nullable<System.Int32> JournalNum { get; set; }
		#endregion
		
		#region Methods
		// Used for copying an instance of a ITbAkPostSaldoAwalBukuBesar
		object Clone();
		
		#endregion
		
	}//End of Interface
}//End of Namespace
