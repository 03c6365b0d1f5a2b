using System;

using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;


namespace DBtiketTool.Data
{
	/// <summary>
	/// Summary description for PiutangQuery.
	/// </summary>
	[CLSCompliant(true)]
	public partial class PiutangQuery : PiutangParameterBuilder
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the PiutangQuery class.
		/// </summary>
		public PiutangQuery() : base() { }

		/// <summary>
		/// Initializes a new instance of the PiutangQuery class.
		/// </summary>
		public PiutangQuery(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the PiutangQuery class.
		/// </summary>
		public PiutangQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
	
	
	
	
	
	[CLSCompliant(true)]
	public partial class TbJualTiketPesawatFilters : TbJualTiketPesawatFilterBuilder
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the TbJualTiketPesawatFilters class.
		/// </summary>
		public TbJualTiketPesawatFilters() : base() { }

		/// <summary>
		/// Initializes a new instance of the TbJualTiketPesawatFilters class.
		/// </summary>
		public TbJualTiketPesawatFilters(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the TbJualTiketPesawatFilters class.
		/// </summary>
		public TbJualTiketPesawatFilters(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion
		
	}//End Class

	[CLSCompliant(true)]
	public partial class TbJualTiketPesawatQuery : TbJualTiketPesawatParameterBuilder
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the TbJualTiketPesawatQuery class.
		/// </summary>
		public TbJualTiketPesawatQuery() : base() { }

		/// <summary>
		/// Initializes a new instance of the TbJualTiketPesawatQuery class.
		/// </summary>
		public TbJualTiketPesawatQuery(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the TbJualTiketPesawatQuery class.
		/// </summary>
		public TbJualTiketPesawatQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion		
	}
} // end namespace
