using System;
using DBtiketTool.Entities;
using System.Data.SqlClient;

namespace DBtiketTool.Data.Bases
{	
	#region LogSortBuilder
	
	/// <summary>
	/// Strongly Typed SqlSortBuilder class
	/// </summary>
	[System.CLSCompliant(true)]
	public class LogSortBuilder : SqlSortBuilder<LogColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="LogSortBuilder"/> class.
		/// </summary>
		public LogSortBuilder() : base() {}
		#endregion Constructors
    }
	
	#endregion LogSortBuilder
} // end namespace
