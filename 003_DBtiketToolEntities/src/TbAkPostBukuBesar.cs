using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using DBtiketTool.Entities;
using DBtiketTool.Entities.Validation;

namespace DBtiketTool.Entities
{	
	///<summary>
	/// An object representation of the 'tb_AkPostBukuBesar' table. [No description found]
	///</summary>
	[Serializable, CLSCompliant(true)]
	public class TbAkPostBukuBesar : TbAkPostBukuBesarBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the TbAkPostBukuBesar class.
		/// </summary>
		public TbAkPostBukuBesar() : base() {}
		#endregion Constructors
	} // End Class
} // End namespace
