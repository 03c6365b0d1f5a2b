/*
 * Declares the get/set contract for a TbAkPostNrcLajur row, plus a Clone that returns object.
 * NoAkun is the only member with an Original counterpart.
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
	///An interface for the TbAkPostNrcLajur table
	///</summary>
	public interface ITbAkPostNrcLajur
	{
		#region Properties
		
		System.String NoAkun { get; set; }
		
		System.String OriginalNoAkun { get; set; }
		
		System.String Nama { get; set; }
		
		System.String SaldoNormal { get; set; }
		
		System.String Keterangan { get; set; }
		
		/// <summary>
		/// The ten amounts come as Db/Kr pairs in the order NrcAwal, BukuBesar, NrcSaldo, lr and
		/// nrc, all nullable. C# names are case-sensitive, so Dblr, KrLr and Dbnrc must be written
		/// exactly as declared.
		/// </summary>
		System.Nullable<System.Decimal> DbNrcAwal { get; set; }
		
		System.Nullable<System.Decimal> KrNrcAwal { get; set; }
		
		System.Nullable<System.Decimal> DbBukuBesar { get; set; }
		
		System.Nullable<System.Decimal> KrBukuBesar { get; set; }
		
		System.Nullable<System.Decimal> DbNrcSaldo { get; set; }
		
		System.Nullable<System.Decimal> KrNrcSaldo { get; set; }
		
		System.Nullable<System.Decimal> Dblr { get; set; }
		
		System.Nullable<System.Decimal> KrLr { get; set; }
		
		System.Nullable<System.Decimal> Dbnrc { get; set; }
		
		System.Nullable<System.Decimal> KrNrc { get; set; }
		
		System.String Info { get; set; }
		
		System.String Kategori { get; set; }
		
		System.String SubKategori { get; set; }
		#endregion
		
		#region Methods
		// Used for copying an instance of a ITbAkPostNrcLajur
		object Clone();
		
		#endregion
		
	}//End of Interface
}//End of Namespace
