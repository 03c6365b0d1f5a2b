using System;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Entities.Validation;

namespace DBtiketTool.Data.Bases
{		
	/// <summary>
	/// SortBuilder class for easy building of strongly typed sort clauses
	/// for querying TbJualTiketPesawatDetil.
	/// </summary>
	[System.CLSCompliant(true)]
	public class TbJualTiketPesawatDetilSortBuilder : SqlSortBuilder<TbJualTiketPesawatDetilColumn>
	{		
	
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbJualTiketPesawatDetilSortBuilder"/> class.
		/// </summary>
		public TbJualTiketPesawatDetilSortBuilder() : base() {}
	
		#endregion Constructors
	} // end class
} // end namespace
