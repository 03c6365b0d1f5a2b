#region using

using System;

using DBtiketTool.Entities;

#region

#endregion

#endregion

namespace DBtiketTool.Entities
{
	///<summary>
	///An interface for the tb_tanda_tangan table
	///</summary>
	public interface ITandaTangan
	{
		#region Properties
		
		System.String Kode { get; set; }
		
		/// <summary>
		/// Keeps the loaded Kode so an edited key can still locate its row.
		/// </summary>
		System.String OriginalKode { get; set; }
		
		/// <summary>
		/// TandaTangan is raw image bytes and may be null.
		/// </summary>
		System.Byte[] TandaTangan { get; set; }
		#endregion
		
		#region Methods
		// Used for copying an instance of a ITandaTangan
		object Clone();
		
		#endregion
		
	}//End of Interface
}//End of Namespace
