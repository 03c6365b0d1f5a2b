#region Using directives

using System;
using System.Xml.Serialization;
using System.Data.SqlClient;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

#endregion

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// The SortBuilder Class used to create a SqlParameter object filled with a given where clause.
	/// </summary>	
	[System.CLSCompliant(true)]		
	public class TbjualPaketSortBuilder : SqlSortBuilder<TbjualPaketColumn>
	{		
		#region Constructors

		/// <summary>
		/// Create a new instance of the <see cref="TbjualPaketSortBuilder"/> class.
		/// </summary>
		public TbjualPaketSortBuilder() : base() {}

		#endregion
	} // End TbjualPaketSortBuilder		
}
