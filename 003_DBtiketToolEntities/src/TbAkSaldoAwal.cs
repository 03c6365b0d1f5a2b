#region Using Directives

using System;
using System.Xml.Serialization;
using DBtiketTool.Entities;
using DBtiketTool.Entities.Validation;

#endregion


namespace DBtiketTool.Entities
{
	/// <summary>
	/// This class is the entity object for the
	/// <see cref="DBtiketTool.Entities.TbAkSaldoAwal"/> instances.
	/// This class is mapped directly to the tbAkSaldoAwal resource.
	/// </summary>	
	[CLSCompliant(true)]
	[Serializable]
	public class TbAkSaldoAwal : TbAkSaldoAwalBase
	{		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkSaldoAwal"/> class.
		/// </summary>
		public TbAkSaldoAwal()
		{
		}
		#endregion
	}	
}
