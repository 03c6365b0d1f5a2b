/*
 * Declares the get/set contract for a TbAkPostBukuBesar row, plus a Clone that returns object.
 * Five members (NoAkun, NoBukti, Keterangan, Debet and Kredit) each have an Original counterpart,
 * and the rest do not.
 */
#region using

using System;

using DBtiketTool.Entities;

#region

#endregion

#endregion

namespace DBtiketTool.Entities
{
	///<summary>
	///An interface for the TbAkPostBukuBesar table
	///</summary>
	public interface ITbAkPostBukuBesar
	{
		#region Properties
		
		System.String NoAkun { get; set; }
		
		System.String OriginalNoAkun { get; set; }
		
		System.String NoBukti { get; set; }
		
		System.String OriginalNoBukti { get; set; }
		
		System.String Keterangan { get; set; }
		
		System.String OriginalKeterangan { get; set; }
		
		/// <summary>
		/// Debet, Kredit and their Original pairs are plain Decimal, so they cannot be null and
		/// default to 0, unlike the nullable Saldo below.
		/// </summary>
		System.Decimal Debet { get; set; }
		
		System.Decimal OriginalDebet { get; set; }
		
		System.Decimal Kredit { get; set; }
		
		System.Decimal OriginalKredit { get; set; }
		
		System.String Nama { get; set; }
		
		System.Nullable<System.DateTime> Tanggal { get; set; }
		
		System.String SubKategori { get; set; }
		
		System.String SaldoNormal { get; set; }
		
		System.Nullable<System.Int32> JournalNum { get; set; }
		
		System.String Info { get; set; }
		
		System.Nullable<System.Decimal> Saldo { get; set; }
		#endregion
		
		#region Methods
		// Used for copying an instance of a ITbAkPostBukuBesar
		object Clone();
		
		#endregion
		
	}//End of Interface
}//End of Namespace
