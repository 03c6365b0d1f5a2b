using System;
using System.Xml.Serialization;

using DBtiketTool.Entities;


namespace DBtiketTool.Entities
{
	///<summary>
	/// An object representation of the 'TBRelasiBisnis' table.
	///</summary>
	[Serializable, CLSCompliant(true)]
	public class TbRelasiBisnis : TbRelasiBisnisBase
	{	
		#region constructors
		///<summary>
		/// Initializes a new instance of the <see cref="TbRelasiBisnis"/> class.
		///</summary>
		public TbRelasiBisnis() : base() {}
		#endregion
	}
}
