#region using

using System;

using DBtiketTool.Entities;

#region

#endregion

#endregion

namespace DBtiketTool.Entities
{
	///<summary>
	///An interface for the profil_perusahaan table
	///</summary>
	public interface IProfilPerusahaan
	{
		#region Properties
		
		System.String NamaPerusahaan { get; set; }
		
		/// <summary>
		/// Keeps the loaded company name, which is the key, so a renamed company can still locate
		/// its row.
		/// </summary>
		System.String OriginalNamaPerusahaan { get; set; }
		
		System.String AlamatPerusahaan { get; set; }
		
		System.String NoTelpon { get; set; }
		
		System.String NoFax { get; set; }
		
		System.String Email { get; set; }
		
		System.String Website { get; set; }
		
		/// <summary>
		/// Logo is raw image bytes and may be null when no logo is stored.
		/// </summary>
		System.Byte[] Logo { get; set; }
		#endregion
		
		#region Methods
		// Used for copying an instance of a IProfilPerusahaan
		object Clone();
		
		#endregion
		
	}//End of Interface
}//End of Namespace
