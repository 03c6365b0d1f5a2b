using System;
using DBtiketTool.Entities;
using System.Data.SqlClient;

namespace DBtiketTool.Data.Bases
{	
	#region TransaksiagendetilSortBuilder
	
	/// <summary>
	/// Strongly Typed SqlSortBuilder class
	/// </summary>
	[System.CLSCompliant(true)]
	public class TransaksiagendetilSortBuilder : SqlSortBuilder<TransaksiagendetilColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TransaksiagendetilSortBuilder"/> class.
		/// </summary>
		public TransaksiagendetilSortBuilder() : base() {}
		#endregion Constructors
    }
	
	#endregion TransaksiagendetilSortBuilder
} // end namespace
