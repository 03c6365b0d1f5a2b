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
	/// An object representation of the 'tb_paket' table. [No description found the table]
	///</summary>
	[Serializable(), System.CLSCompliant(true)]	
	public class TbPaket : TbPaketBase
	{	
		#region Constructors
		
		/// <summary>
		/// Inherits all columns and behaviour from TbPaketBase; this class adds only a public
		/// parameterless constructor.
		/// </summary>
		public TbPaket() : base() 
		{
		}	
		#endregion
	}//End Class
	
		
}//End namespace
