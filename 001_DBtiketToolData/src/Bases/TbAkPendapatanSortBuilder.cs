using System;
using System.Data.Common;
using System.Data.SqlClient;
using DBtiketTool.Entities;
using DBtiketTool.Data.Bases;

namespace DBtiketTool.Data.Bases
{
	#region TbAkPendapatanFilterBuilder

	/// <summary>
	/// Represents a TList of SqlFilter instances that make up a WHERE clause in a SqlQuery.
	/// </summary>
	[CLSCompliant(true)]
	public class TbAkPendapatanFilterBuilder : SqlFilterBuilder<TbAkPendapatanColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkPendapatanFilterBuilder"/> class.
		/// </summary>
		public TbAkPendapatanFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkPendapatanFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public TbAkPendapatanFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkPendapatanFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public TbAkPendapatanFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion 
	}
	
	#endregion TbAkPendapatanFilterBuilder
	
	#region TbAkPendapatanParameterBuilder
	
	/// <summary>
	/// Represents a TList of SqlParameter instances that make up a WHERE clause in a SqlQuery.
	/// </summary>
	[CLSCompliant(true)]
	public class TbAkPendapatanParameterBuilder : ParameterizedSqlFilterBuilder<TbAkPendapatanColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkPendapatanParameterBuilder"/> class.
		/// </summary>
		public TbAkPendapatanParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkPendapatanParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public TbAkPendapatanParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkPendapatanParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public TbAkPendapatanParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion 
	}
	
	#endregion TbAkPendapatanParameterBuilder

	#region TbAkPendapatanSortBuilder
	
	/// <summary>
	/// Represents a TList of SqlSortField instances that make up a ORDER BY clause in a SqlQuery.
	/// </summary>	
	[CLSCompliant(true)]
	public class TbAkPendapatanSortBuilder : SqlSortBuilder<TbAkPendapatanColumn>
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkPendapatanSortBuilder"/> class.
		/// </summary>
		public TbAkPendapatanSortBuilder() : base() {}
		
		#endregion
	}
	
	#endregion TbAkPendapatanSortBuilder

} // end namespace
