using System;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Entities.Validation;

namespace DBtiketTool.Data.Bases
{		
	/// <summary>
	/// SortBuilder class for easy building of strongly typed sort clauses
	/// for querying TbAkKatCoa.
	/// </summary>
	[System.CLSCompliant(true)]
	public class TbAkKatCoaSortBuilder : SqlSortBuilder<TbAkKatCoaColumn>
	{		
	
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkKatCoaSortBuilder"/> class.
		/// </summary>
		public TbAkKatCoaSortBuilder() : base() {}
	
		#endregion Constructors
	} // end class
} // end namespace
