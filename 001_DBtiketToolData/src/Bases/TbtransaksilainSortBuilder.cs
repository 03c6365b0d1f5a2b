using System;
using DBtiketTool.Entities;
using System.Data.SqlClient;

namespace DBtiketTool.Data.Bases
{	
	#region TbtransaksilainSortBuilder
	
	/// <summary>
	/// Strongly Typed SqlSortBuilder class
	/// </summary>
	[System.CLSCompliant(true)]
	public class TbtransaksilainSortBuilder : SqlSortBuilder<TbtransaksilainColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbtransaksilainSortBuilder"/> class.
		/// </summary>
		public TbtransaksilainSortBuilder() : base() {}
		#endregion Constructors
    }
	
	#endregion TbtransaksilainSortBuilder
} // end namespace
