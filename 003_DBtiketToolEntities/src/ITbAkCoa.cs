#region using

using System;

using DBtiketTool.Entities;

#region

#endregion

#endregion

namespace DBtiketTool.Entities
{
	///<summary>
	///An interface for the TbAkCoa table
	///</summary>
	public interface ITbAkCoa
	{
		#region Properties
		
		System.String NoAkun { get; set; }
		
		/// <summary>
		/// Keeps the loaded account number so a renumbered account can still locate its row.
		/// </summary>
		System.String OriginalNoAkun { get; set; }
		
		System.String Nama { get; set; }
		
		/// <summary>
		/// SaldoNormal is stored as text, not an enum.
		/// </summary>
		System.String SaldoNormal { get; set; }
		
		System.String Keterangan { get; set; }
		
		System.String Kategori { get; set; }
		
		System.String SubKategori { get; set; }
		
		System.String No { get; set; }
		
		System.String Kode { get; set; }

		/// <summary>
		/// Child rows that reference this account; they may stay unloaded until requested.
		/// </summary>
		TList<TbAkSaldoNormal> TbAkSaldoNormalCollection { get; set; }

		TList<TbAkDetailTransaksi> TbAkDetailTransaksiCollection { get; set; }
		#endregion
		
		#region Methods
		// Used for copying an instance of a ITbAkCoa
		object Clone();
		
		#endregion
		
	}//End of Interface
}//End of Namespace
