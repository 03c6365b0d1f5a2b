using System;
using DBtiketTool.Entities;
using DBtiketTool.Data;

namespace DBtiketTool.Servise
{
	/// <summary>
	/// Object manager for the User Entity.
	/// </summary>
	[System.CLSCompliant(true)]
	public class UserManagerService : UserManagerServiceBase
	{
		#region constructors
		/// <summary>
		/// Creates an instance of the <see cref="UserManagerService"/> class.
		/// </summary>
		public UserManagerService() : base() { }
		#endregion constructors

	}
}
