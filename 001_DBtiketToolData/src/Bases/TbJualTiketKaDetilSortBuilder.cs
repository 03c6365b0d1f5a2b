using System;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Entities.Validation;

namespace DBtiketTool.Data.Bases
{		
	/// <summary>
	/// SortBuilder class for easy building of strongly typed sort clauses
	/// for querying TbJualTiketKaDetil.
	/// </summary>
	[System.CLSCompliant(true)]
	public class TbJualTiketKaDetilSortBuilder : SqlSortBuilder<TbJualTiketKaDetilColumn>
	{		
	
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbJualTiketKaDetilSortBuilder"/> class.
		/// </summary>
		public TbJualTiketKaDetilSortBuilder() : base() {}
	
		#endregion Constructors
	} // end class
} // end namespace
