#region using

using System;

using DBtiketTool.Entities;

#region

#endregion

#endregion

namespace DBtiketTool.Entities
{
	///<summary>
	///An interface for the piutang table
	///</summary>
	public interface IPiutang
	{
		#region Properties
		
		/// <summary>
		/// Idtrans is the key; OriginalIdtrans keeps its loaded value so a renamed key can still
		/// locate the stored row.
		/// </summary>
		System.String Idtrans { get; set; }
		
		System.String OriginalIdtrans { get; set; }
		
		System.Nullable<System.DateTime> Tgltrans { get; set; }
		
		System.String IdAgen { get; set; }
		
		/// <summary>
		/// Nominal and Bayar are nullable amounts; treat null as unknown rather than zero when
		/// working out what is outstanding.
		/// </summary>
		System.Nullable<System.Decimal> Nominal { get; set; }
		
		/// <summary>
		/// Tglbayar stays null until a payment is recorded.
		/// </summary>
		System.Nullable<System.DateTime> Tglbayar { get; set; }
		
		System.Nullable<System.Decimal> Bayar { get; set; }
		#endregion
		
		#region Methods
		// Used for copying an instance of a IPiutang
		object Clone();
		
		#endregion
		
	}//End of Interface
}//End of Namespace
