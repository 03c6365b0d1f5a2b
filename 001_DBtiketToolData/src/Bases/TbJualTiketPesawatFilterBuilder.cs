using System;
using System.Data.SqlClient;

using DBtiketTool.Entities;

namespace DBtiketTool.Data.Bases
{
	#region TbJualTiketPesawatFilterBuilder

	/// <summary>
	/// Adds no members; it only fixes SqlFilterBuilder to TbJualTiketPesawatColumn, so filters can
	/// name only columns of this table.
	/// </summary>
	[CLSCompliant(true)]
	public class TbJualTiketPesawatFilterBuilder : SqlFilterBuilder<TbJualTiketPesawatColumn>
	{
		#region Constructors

		///<summary>
		///Creates a new instance of the TbJualTiketPesawatFilterBuilder class.
		///</summary>
		public TbJualTiketPesawatFilterBuilder() : base() { }

		///<summary>
		///Creates a new instance of the TbJualTiketPesawatFilterBuilder class.
		///</summary>
		public TbJualTiketPesawatFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
        
		///<summary>
		///Creates a new instance of the TbJualTiketPesawatFilterBuilder class.
		///</summary>
		public TbJualTiketPesawatFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion Constructors
	}
	#endregion TbJualTiketPesawatFilterBuilder
	
	#region TbJualTiketPesawatParameterBuilder
	
	/// <summary>
	/// Parameterized counterpart of TbJualTiketPesawatFilterBuilder, typed to the same column enum;
	/// every constructor forwards its flags unchanged to the base.
	/// </summary>
	[CLSCompliant(true)]
	public class TbJualTiketPesawatParameterBuilder : ParameterizedSqlFilterBuilder<TbJualTiketPesawatColumn>
	{
		#region Constructors
        
		///<summary>
		///Creates a new instance of the TbJualTiketPesawatParameterBuilder class.
		///</summary>
		public TbJualTiketPesawatParameterBuilder() : base() { }

		///<summary>
		///Creates a new instance of the TbJualTiketPesawatParameterBuilder class.
		///</summary>
		public TbJualTiketPesawatParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
        
		///<summary>
		///Creates a new instance of the TbJualTiketPesawatParameterBuilder class.
		///</summary>
		public TbJualTiketPesawatParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}
	#endregion TbJualTiketPesawatParameterBuilder
	
	#region TbJualTiketPesawatSortBuilder
	
	/// <summary>
	/// Sort builder typed to TbJualTiketPesawatColumn; only the parameterless base constructor is
	/// exposed.
	/// </summary>
	[CLSCompliant(true)]
	public class TbJualTiketPesawatSortBuilder : SqlSortBuilder<TbJualTiketPesawatColumn>
	{
		#region Constructors
		///<summary>
		///Creates a new instance of the TbJualTiketPesawatSortBuilder class.
		///</summary>
		public TbJualTiketPesawatSortBuilder() : base() { }
		#endregion Constructors

	}
	#endregion TbJualTiketPesawatSortBuilder

} // end namespace
