using System;
using System.Xml.Serialization;

using DBtiketTool.Entities;
using DBtiketTool.Entities.Validation;

namespace DBtiketTool.Entities
{
	/// <summary>
	/// 
	/// </summary>
	[System.CLSCompliant(true)]
	[Serializable()]
	public class TbCargo : TbCargoBase
	{
		#region Constructors
		
		/// <summary>
		/// 
		/// </summary>
		public TbCargo() : base()
		{
		}
		
		#endregion Constructors
	}
}
