#region using

using System;

using DBtiketTool.Entities;

#region

#endregion

#endregion

namespace DBtiketTool.Entities
{
	///<summary>
	///An interface for the TbAkKatCoa table
	///</summary>
	public interface ITbAkKatCoa
	{
		#region Properties
		
		System.String IdKategori { get; set; }
		
		/// <summary>
		/// Keeps the loaded category id so an edited id can still locate its row.
		/// </summary>
		System.String OriginalIdKategori { get; set; }
		
		/// <summary>
		/// NamaKategori is the display name and is not part of the key.
		/// </summary>
		System.String NamaKategori { get; set; }
		#endregion
		
		#region Methods
		// Used for copying an instance of a ITbAkKatCoa
		object Clone();
		
		#endregion
		
	}//End of Interface
}//End of Namespace
