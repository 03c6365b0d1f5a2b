using System;
using DBtiketTool.Entities;
using System.Data.SqlClient;

namespace DBtiketTool.Data.Bases
{	
	#region TbAkCoaSortBuilder
	
	/// <summary>
	/// Strongly Typed SqlSortBuilder class
	/// </summary>
	[System.CLSCompliant(true)]
	public class TbAkCoaSortBuilder : SqlSortBuilder<TbAkCoaColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkCoaSortBuilder"/> class.
		/// </summary>
		public TbAkCoaSortBuilder() : base() {}
		#endregion Constructors
    }
	
	#endregion TbAkCoaSortBuilder
} // end namespace
