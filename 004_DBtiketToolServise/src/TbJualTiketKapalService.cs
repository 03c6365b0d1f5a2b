using System;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;

namespace DBtiketTool.Servise
{	
	///<summary>
	/// The .BusinessLogic class that provides data manipulation methods for TbJualTiketKapal.
	///</summary>
	[System.CLSCompliant(true)]
	public class TbJualTiketKapalService : DBtiketTool.Servise.TbJualTiketKapalServiceBase
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="TbJualTiketKapalService"/> class.
		/// </summary>
		public TbJualTiketKapalService()
		{			
		}
	}
}
