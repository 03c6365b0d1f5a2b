using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using DBtiketTool.Entities;
using DBtiketTool.Entities.Validation;

namespace DBtiketTool.Entities
{	
	///<summary>
	/// An object representation of the 'ProfilPerusahaan' table. [No description found]
	///</summary>
	[Serializable, CLSCompliant(true)]
	public class ProfilPerusahaan : ProfilPerusahaanBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the ProfilPerusahaan class.
		/// </summary>
		public ProfilPerusahaan() : base() {}
		#endregion Constructors
	} // End Class
} // End namespace
