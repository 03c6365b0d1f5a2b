using System;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Entities.Validation;

namespace DBtiketTool.Data.Bases
{		
	/// <summary>
	/// SortBuilder class for easy building of strongly typed sort clauses
	/// for querying TbHargaTiketPesawat.
	/// </summary>
	[System.CLSCompliant(true)]
	public class TbHargaTiketPesawatSortBuilder : SqlSortBuilder<TbHargaTiketPesawatColumn>
	{		
	
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbHargaTiketPesawatSortBuilder"/> class.
		/// </summary>
		public TbHargaTiketPesawatSortBuilder() : base() {}
	
		#endregion Constructors
	} // end class
} // end namespace
