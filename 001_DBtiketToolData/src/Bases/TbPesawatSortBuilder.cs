using System;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Entities.Validation;

namespace DBtiketTool.Data.Bases
{		
	/// <summary>
	/// SortBuilder class for easy building of strongly typed sort clauses
	/// for querying TbPesawat.
	/// </summary>
	[System.CLSCompliant(true)]
	public class TbPesawatSortBuilder : SqlSortBuilder<TbPesawatColumn>
	{		
	
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbPesawatSortBuilder"/> class.
		/// </summary>
		public TbPesawatSortBuilder() : base() {}
	
		#endregion Constructors
	} // end class
} // end namespace
