#region using

using System;

using DBtiketTool.Entities;

#region

#endregion

#endregion

namespace DBtiketTool.Entities
{
	///<summary>
	///An interface for the Logs table
	///</summary>
	public interface ILog
	{
		#region Properties
		
		/// <summary>
		/// Numeric log entry number, the record identifier.
		/// </summary>
		System.Int32 No { get; set; }
		
		System.String UserName { get; set; }
		
		/// <summary>
		/// Nullable, so a login time may be absent.
		/// </summary>
		System.Nullable<System.DateTime> TanggalLogin { get; set; }
		
		/// <summary>
		/// Stays null while a session has not yet been closed.
		/// </summary>
		System.Nullable<System.DateTime> TanggalLogout { get; set; }
		#endregion
		
		#region Methods
		// Used for copying an instance of a ILog
		object Clone();
		
		#endregion
		
	}//End of Interface
}//End of Namespace
