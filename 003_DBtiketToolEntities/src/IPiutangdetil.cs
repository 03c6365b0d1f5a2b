/*
 * Declares the get/set contract for one piutangdetil row: string fields, nullable Int32, Decimal
 * and DateTime fields, and a Clone that returns object, so callers must cast the copy back to the
 * type they need. IdDetil is the only member here with an Original counterpart.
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
	///An interface for the piutangdetil table
	///</summary>
	public interface IPiutangdetil
	{
		#region Properties
		
		System.String IdDetil { get; set; }
		
		System.String OriginalIdDetil { get; set; }
		
		/// <summary>
		/// Idtrans has the same name and type as the key property of IPiutang, which pairs it with
		/// OriginalIdtrans.
		/// </summary>
		System.String Idtrans { get; set; }
		
		System.String Nama { get; set; }
		
		System.String JenisKelamin { get; set; }
		
		/// <summary>
		/// Every number and date from here down is Nullable, so an unset value is null and reading
		/// .Value on it throws InvalidOperationException.
		/// </summary>
		System.Nullable<System.Int32> Umur { get; set; }
		
		System.Nullable<System.Decimal> HargaTiket { get; set; }
		
		System.String Tujuan { get; set; }
		
		System.Nullable<System.Int32> Ka { get; set; }
		
		System.Nullable<System.Int32> Bis { get; set; }
		
		System.Nullable<System.Int32> Paket { get; set; }
		
		System.Nullable<System.Int32> Travel { get; set; }
		
		System.Nullable<System.Decimal> Lain { get; set; }
		
		System.Nullable<System.Decimal> PD { get; set; }
		
		System.Nullable<System.Decimal> PA { get; set; }
		
		System.Nullable<System.Decimal> PB { get; set; }
		
		System.Nullable<System.Decimal> KpD { get; set; }
		
		System.Nullable<System.Decimal> KpA { get; set; }
		
		System.Nullable<System.Decimal> KpB { get; set; }
		
		System.String Status { get; set; }
		
		System.Nullable<System.DateTime> Tglbayar { get; set; }
		
		System.Nullable<System.Decimal> Bayar { get; set; }
		#endregion
		
		#region Methods
		// Used for copying an instance of a IPiutangdetil
		object Clone();
		
		#endregion
		
	}//End of Interface
}//End of Namespace
