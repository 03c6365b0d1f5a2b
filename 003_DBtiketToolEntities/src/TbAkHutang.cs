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
	/// An object representation of the 'TbAkHutang' table. [No description found the table]
	///</summary>
	[Serializable(), System.CLSCompliant(true)]	
	public class TbAkHutang : TbAkHutangBase
	{	
		#region Constructors
		
		/// <summary>
		/// Inherits all columns and behaviour from TbAkHutangBase; this class adds only a public
		/// parameterless constructor.
		/// </summary>
		public TbAkHutang() : base() 
		{
		}	
		#endregion
	}//End Class
	
		
}//End namespace
