#region Using Directives
using System;
using System.Xml.Serialization;
using DBtiketTool.Entities.Validation;
#endregion

namespace DBtiketTool.Entities
{	
	///  
	/// An object representation of the 'TbAkPendapatanLain' table. [No description found the database]
	///
	[Serializable]
	[CLSCompliant(true)]
	public class TbAkPendapatanLain : TbAkPendapatanLainBase
	{	
		/// <summary>
		/// Adds no members of its own, so all columns, validation and change tracking come from
		/// TbAkPendapatanLainBase.
		/// </summary>
		public TbAkPendapatanLain() : base() {}
		
	} // End class
} // End namespace
