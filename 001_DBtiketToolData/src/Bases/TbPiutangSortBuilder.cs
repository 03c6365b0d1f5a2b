using System;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Entities.Validation;

namespace DBtiketTool.Data.Bases
{		
	/// <summary>
	/// SortBuilder class for easy building of strongly typed sort clauses
	/// for querying TbPiutang.
	/// </summary>
	[System.CLSCompliant(true)]
	public class TbPiutangSortBuilder : SqlSortBuilder<TbPiutangColumn>
	{		
	
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbPiutangSortBuilder"/> class.
		/// </summary>
		public TbPiutangSortBuilder() : base() {}
	
		#endregion Constructors
	} // end class
} // end namespace
