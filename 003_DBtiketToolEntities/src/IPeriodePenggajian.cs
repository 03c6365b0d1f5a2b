#region using

using System;

using DBtiketTool.Entities;

#region

#endregion

#endregion

namespace DBtiketTool.Entities
{
	///<summary>
	///An interface for the tb_periode_penggajian table
	///</summary>
	public interface IPeriodePenggajian
	{
		#region Properties
		
		System.String PeriodePenggajian { get; set; }
		
		/// <summary>
		/// Holds the key value as loaded, so a changed PeriodePenggajian can still locate the
		/// existing row on update.
		/// </summary>
		System.String OriginalPeriodePenggajian { get; set; }
		
		/// <summary>
		/// DateStart and DateEnd are both nullable, so a period may be open at either end.
		/// </summary>
		System.Nullable<System.DateTime> DateStart { get; set; }
		
		System.Nullable<System.DateTime> DateEnd { get; set; }
		
		System.String TahunFiskal { get; set; }
		
		System.String Keterangan { get; set; }
		
		System.String DimasukanOleh { get; set; }
		
		System.Nullable<System.DateTime> TanggalDimasukan { get; set; }
		#endregion
		
		#region Methods
		// Used for copying an instance of a IPeriodePenggajian
		object Clone();
		
		#endregion
		
	}//End of Interface
}//End of Namespace
