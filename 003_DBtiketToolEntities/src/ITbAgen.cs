#region using

using System;

using DBtiketTool.Entities;

#region

#endregion

#endregion

namespace DBtiketTool.Entities
{
	///<summary>
	///An interface for the TbAgen table
	///</summary>
	public interface ITbAgen
	{
		#region Properties
		
		System.String IdAgen { get; set; }
		
		/// <summary>
		/// Keeps the loaded IdAgen, which is the key, so an edited id can still locate its row.
		/// </summary>
		System.String OriginalIdAgen { get; set; }
		
		/// <summary>
		/// Kode is an ordinary column, separate from the IdAgen key.
		/// </summary>
		System.String Kode { get; set; }
		
		System.String Nama { get; set; }
		#endregion
		
		#region Methods
		// Used for copying an instance of a ITbAgen
		object Clone();
		
		#endregion
		
	}//End of Interface
}//End of Namespace
