using System;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Entities.Validation;

namespace DBtiketTool.Data.Bases
{		
	/// <summary>
	/// SortBuilder class for easy building of strongly typed sort clauses
	/// for querying TbAkHpp.
	/// </summary>
	[System.CLSCompliant(true)]
	public class TbAkHppSortBuilder : SqlSortBuilder<TbAkHppColumn>
	{		
	
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkHppSortBuilder"/> class.
		/// </summary>
		public TbAkHppSortBuilder() : base() {}
	
		#endregion Constructors
	} // end class
} // end namespace
