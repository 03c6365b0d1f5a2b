#region using

using System;

using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using Microsoft.Practices.EnterpriseLibrary.Logging;

using DBtiketTool.Data;
using DBtiketTool.Entities;
using DBtiketTool.Entities.Validation;

#endregion

namespace DBtiketTool.Servise
{
	///<summary>
	/// An component type implementation of the 'Transaksiagen' table.
	/// </summary>
	[CLSCompliant(true)]
	public class TransaksiagenService : DBtiketTool.Servise.TransaksiagenServiceBase
	{
		#region Contructors
			
		/// <summary>
		/// A component type implementation of the 'Transaksiagen' table.
		/// </summary>
		public TransaksiagenService() : base() {}
	
		#endregion
	}
}
