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
	/// <see cref="DBtiketTool.Entities.Log"/> instances.
	/// This class is mapped directly to the tblLog resource.
	/// </summary>	
	[CLSCompliant(true)]
	[Serializable]
	public class Log : LogBase
	{		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="Log"/> class.
		/// </summary>
		public Log()
		{
		}
		#endregion
	}	
}
