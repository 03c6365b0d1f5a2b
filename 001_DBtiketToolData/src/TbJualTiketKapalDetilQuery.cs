using System;

using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;


namespace DBtiketTool.Data
{
	/// <summary>
	/// Summary description for TbJualTiketKapalDetilQuery.
	/// </summary>
	[CLSCompliant(true)]
	public partial class TbJualTiketKapalDetilQuery : TbJualTiketKapalDetilParameterBuilder
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the TbJualTiketKapalDetilQuery class.
		/// </summary>
		public TbJualTiketKapalDetilQuery() : base() { }

		/// <summary>
		/// Initializes a new instance of the TbJualTiketKapalDetilQuery class.
		/// </summary>
		public TbJualTiketKapalDetilQuery(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the TbJualTiketKapalDetilQuery class.
		/// </summary>
		public TbJualTiketKapalDetilQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
	
	
	
	
	
	[CLSCompliant(true)]
	public partial class TbJualTiketKaFilters : TbJualTiketKaFilterBuilder
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the TbJualTiketKaFilters class.
		/// </summary>
		public TbJualTiketKaFilters() : base() { }

		/// <summary>
		/// Initializes a new instance of the TbJualTiketKaFilters class.
		/// </summary>
		public TbJualTiketKaFilters(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the TbJualTiketKaFilters class.
		/// </summary>
		public TbJualTiketKaFilters(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion
		
	}//End Class

	[CLSCompliant(true)]
	public partial class TbJualTiketKaQuery : TbJualTiketKaParameterBuilder
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the TbJualTiketKaQuery class.
		/// </summary>
		public TbJualTiketKaQuery() : base() { }

		/// <summary>
		/// Initializes a new instance of the TbJualTiketKaQuery class.
		/// </summary>
		public TbJualTiketKaQuery(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the TbJualTiketKaQuery class.
		/// </summary>
		public TbJualTiketKaQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion		
	}
} // end namespace
