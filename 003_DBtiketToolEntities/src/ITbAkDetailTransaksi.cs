#region using

using System;

using DBtiketTool.Entities;

#region

#endregion

#endregion

namespace DBtiketTool.Entities
{
	///<summary>
	///An interface for the TbAkDetailTransaksi table
	///</summary>
	public interface ITbAkDetailTransaksi
	{
		#region Properties
		
		/// <summary>
		/// The key spans every column here, amounts and line number included, so each has an
		/// Original copy for locating the stored row.
		/// </summary>
		System.String NoBukti { get; set; }
		
		System.String OriginalNoBukti { get; set; }
		
		System.String NoAkun { get; set; }
		
		System.String OriginalNoAkun { get; set; }
		
		System.String Keterangan { get; set; }
		
		System.String OriginalKeterangan { get; set; }
		
		/// <summary>
		/// Non-nullable decimals, unlike the other journal tables; a missing side is 0 rather than
		/// null.
		/// </summary>
		System.Decimal Debet { get; set; }
		
		System.Decimal OriginalDebet { get; set; }
		
		System.Decimal Kredit { get; set; }
		
		System.Decimal OriginalKredit { get; set; }
		
		/// <summary>
		/// No is part of the key, so two lines of one voucher must differ in No.
		/// </summary>
		System.Int32 No { get; set; }
		
		System.Int32 OriginalNo { get; set; }
		#endregion
		
		#region Methods
		// Used for copying an instance of a ITbAkDetailTransaksi
		object Clone();
		
		#endregion
		
	}//End of Interface
}//End of Namespace
