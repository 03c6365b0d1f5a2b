using System;
using System.Xml.Serialization;
using DBtiketTool.Entities.Validation;

namespace DBtiketTool.Entities
{
    /// <summary>
	/// An object representation of the 'tbtransaksiharian2' table. [No description found the database]
    ///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public class Tbtransaksiharian2 : Tbtransaksiharian2Base
	{	
		/// <summary>
		/// Adds no members of its own; columns and behaviour come from Tbtransaksiharian2Base.
		/// </summary>
		public Tbtransaksiharian2() : base() {}
	}
}
