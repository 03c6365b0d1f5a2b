/*
 * Concrete service class that adds only a constructor, so all its behavior comes from
 * TbAkPostLabarugiNeracaServiceBase.
 */
using System;
using DBtiketTool.Entities;

namespace DBtiketTool.Servise
{
	/// <summary>
	///  Service logic for Application
	/// </summary> 
	[CLSCompliant(true)]
	public class TbAkPostLabarugiNeracaService : DBtiketTool.Servise.TbAkPostLabarugiNeracaServiceBase
	{		
		#region Constructors
		/// <summary>
		/// The empty body implicitly calls the base class's parameterless constructor.
		/// </summary>
		public TbAkPostLabarugiNeracaService()
		{		
		}
		#endregion
	}					
}
