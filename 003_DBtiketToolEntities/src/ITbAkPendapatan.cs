#region using

using System;

using DBtiketTool.Entities;

#region

#endregion

#endregion

namespace DBtiketTool.Entities
{
	///<summary>
	///An interface for the TbAkPendapatan table
	///</summary>
	public interface ITbAkPendapatan
	{
		#region Properties
		
		/// <summary>
		/// The key spans NoBukti, NoAkun, Tanggal and Keterangan; each keeps an Original copy so
		/// edits can still locate the row.
		/// </summary>
		System.String NoBukti { get; set; }
		
		System.String OriginalNoBukti { get; set; }
		
		System.String NoAkun { get; set; }
		
		System.String OriginalNoAkun { get; set; }
		
		System.DateTime Tanggal { get; set; }
		
		System.DateTime OriginalTanggal { get; set; }
		
		System.String Keterangan { get; set; }
		
		System.String OriginalKeterangan { get; set; }
		
		/// <summary>
		/// Debet and Kredit are nullable; a line usually fills only one side.
		/// </summary>
		System.Nullable<System.Decimal> Debet { get; set; }
		
		System.Nullable<System.Decimal> Kredit { get; set; }
		
		/// <summary>
		/// EntryNum, Bulan and Tahun are nullable and are not part of the key.
		/// </summary>
		System.Nullable<System.Int32> EntryNum { get; set; }
		
		System.Nullable<System.Int32> Bulan { get; set; }
		
		System.Nullable<System.Int32> Tahun { get; set; }
		#endregion
		
		#region Methods
		// Used for copying an instance of a ITbAkPendapatan
		object Clone();
		
		#endregion
		
	}//End of Interface
}//End of Namespace
