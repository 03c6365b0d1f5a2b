#region using

using System;
using System.Security.Cryptography;

using DBtiketTool.Entities;
using System.Xml.Serialization;

#region

#endregion

#endregion

namespace DBtiketTool.Entities
{	
	///<summary>
	/// An object representation of the 'TbHargaTiketKapal' table. [No description found the table]
	///</summary>
	[Serializable(), System.CLSCompliant(true)]	
	public class TbHargaTiketKapal : TbHargaTiketKapalBase
	{	
		#region Constructors
		
		/// <summary>
		/// Inherits all columns and behaviour from TbHargaTiketKapalBase; this class adds only a
		/// public parameterless constructor.
		/// </summary>
		public TbHargaTiketKapal() : base() 
		{
		}	
		#endregion
	}//End Class
	
		
}//End namespace
