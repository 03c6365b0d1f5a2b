using System;
using DBtiketTool.Entities;

namespace DBtiketTool.Data.Bases
{
	#region TbAkSaldoAwalFilterBuilder

	/// <summary>
	/// Filter builder bound to TbAkSaldoAwalColumn. All behaviour comes from SqlFilterBuilder; the
	/// constructors only pass ignoreCase and useAnd through unchanged.
	/// </summary>
	[CLSCompliant(true)]
	public class TbAkSaldoAwalFilterBuilder : SqlFilterBuilder<TbAkSaldoAwalColumn>
	{
		#region Constructors

		/// <summary>
		///		Initializes a new instance of the TbAkSaldoAwalFilterBuilder class.
		/// </summary>
		public TbAkSaldoAwalFilterBuilder() : base() { }

		/// <summary>
		///		Initializes a new instance of the TbAkSaldoAwalFilterBuilder class.
		/// </summary>
		public TbAkSaldoAwalFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		///		Initializes a new instance of the TbAkSaldoAwalFilterBuilder class.
		/// </summary>
		public TbAkSaldoAwalFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion
	}

	#endregion

	#region TbAkSaldoAwalParameterBuilder

	/// <summary>
	/// Parameterized counterpart of the filter builder above, with the same three constructor
	/// overloads forwarded as they are to ParameterizedSqlFilterBuilder.
	/// </summary>
	[CLSCompliant(true)]
	public class TbAkSaldoAwalParameterBuilder : ParameterizedSqlFilterBuilder<TbAkSaldoAwalColumn>
	{
		#region Constructors

		/// <summary>
		///		Initializes a new instance of the TbAkSaldoAwalParameterBuilder class.
		/// </summary>
		public TbAkSaldoAwalParameterBuilder() : base() { }

		/// <summary>
		///		Initializes a new instance of the TbAkSaldoAwalParameterBuilder class.
		/// </summary>
		public TbAkSaldoAwalParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		///		Initializes a new instance of the TbAkSaldoAwalParameterBuilder class.
		/// </summary>
		public TbAkSaldoAwalParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion
	}

	#endregion

	#region TbAkSaldoAwalSortBuilder

	/// <summary>
	/// Sort builder for the same column enum; it has only the parameterless constructor.
	/// </summary>
	[CLSCompliant(true)]
	public class TbAkSaldoAwalSortBuilder : SqlSortBuilder<TbAkSaldoAwalColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the TbAkSaldoAwalSortBuilder class.
		/// </summary>
		public TbAkSaldoAwalSortBuilder() : base() { }

		#endregion
	}

	#endregion
}
