using System;
using System.Data.SqlClient;
using System.Data.Common;
using DBtiketTool.Data;
using DBtiketTool.Entities;

namespace DBtiketTool.Data.Bases
{
    /// <summary>
    /// Typed Filter Builder for the TbJualTiketKa table.
    /// </summary>
	[CLSCompliant(true)]
	public class TbJualTiketKaFilterBuilder : SqlFilterBuilder<TbJualTiketKaColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the TbJualTiketKaFilterBuilder class. 
		/// </summary>
		public TbJualTiketKaFilterBuilder() : base() {}

		/// <summary>
		/// Initializes a new instance of the TbJualTiketKaFilterBuilder class that ignores case if specified. 
		/// </summary>
		/// <param name="ignoreCase">Flag indicating whether filter ignores case when evaluating strings.</param>
		public TbJualTiketKaFilterBuilder(bool ignoreCase) : base(ignoreCase) {}
		
		/// <summary>
		/// Initializes a new instance of the TbJualTiketKaFilterBuilder class that ignores case if specified, also indicating the logical operator used between filter clauses. 
		/// </summary>
		/// <param name="ignoreCase">Flag indicating whether filter ignores case when evaluating strings.</param>
		/// <param name="useAnd">Flag indicating whether multiple filter clauses should use 'AND' or 'OR'.</param>
		public TbJualTiketKaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		#endregion
	}
	
	/// <summary>
	/// Typed Parameterized Filter Builder for the TbJualTiketKa table.
	/// </summary>
	[CLSCompliant(true)]
	public class TbJualTiketKaParameterBuilder : ParameterizedSqlFilterBuilder<TbJualTiketKaColumn>
	{		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the TbJualTiketKaParameterBuilder class. 
		/// </summary>
		public TbJualTiketKaParameterBuilder() : base() {}

		/// <summary>
		/// Initializes a new instance of the TbJualTiketKaParameterBuilder class that ignores case if specified. 
		/// </summary>
		/// <param name="ignoreCase">Flag indicating whether filter ignores case when evaluating strings.</param>
		public TbJualTiketKaParameterBuilder(bool ignoreCase) : base(ignoreCase) {}
		
		/// <summary>
		/// Initializes a new instance of the TbJualTiketKaParameterBuilder class that ignores case if specified, also indicating the logical operator used between filter clauses. 
		/// </summary>
		/// <param name="ignoreCase">Flag indicating whether filter ignores case when evaluating strings.</param>
		/// <param name="useAnd">Flag indicating whether multiple filter clauses should use 'AND' or 'OR'.</param>
		public TbJualTiketKaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		#endregion
	}

	/// <summary>
	/// Typed Sort Builder for the TbJualTiketKa table.
	/// </summary>
	[CLSCompliant(true)]
	public class TbJualTiketKaSortBuilder : SqlSortBuilder<TbJualTiketKaColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the TbJualTiketKaSortBuilder class.
		/// </summary>
		public TbJualTiketKaSortBuilder() : base() {}
		#endregion
	}
}
