using System;

using DBtiketTool.Data.Bases;
using DBtiketTool.Entities;


namespace DBtiketTool.Data
{
	/// <summary>
	/// Summary description for TbJualTiketPesawatDetilQuery.
	/// </summary>
	[CLSCompliant(true)]
	public partial class TbJualTiketPesawatDetilQuery : TbJualTiketPesawatDetilParameterBuilder
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the TbJualTiketPesawatDetilQuery class.
		/// </summary>
		public TbJualTiketPesawatDetilQuery() : base() { }

		/// <summary>
		/// Initializes a new instance of the TbJualTiketPesawatDetilQuery class.
		/// </summary>
		public TbJualTiketPesawatDetilQuery(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the TbJualTiketPesawatDetilQuery class.
		/// </summary>
		public TbJualTiketPesawatDetilQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
	
	
	
	
	
	[CLSCompliant(true)]
	public partial class TbJualTiketTravelFilters : TbJualTiketTravelFilterBuilder
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the TbJualTiketTravelFilters class.
		/// </summary>
		public TbJualTiketTravelFilters() : base() { }

		/// <summary>
		/// Initializes a new instance of the TbJualTiketTravelFilters class.
		/// </summary>
		public TbJualTiketTravelFilters(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the TbJualTiketTravelFilters class.
		/// </summary>
		public TbJualTiketTravelFilters(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion
		
	}//End Class

	[CLSCompliant(true)]
	public partial class TbJualTiketTravelQuery : TbJualTiketTravelParameterBuilder
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the TbJualTiketTravelQuery class.
		/// </summary>
		public TbJualTiketTravelQuery() : base() { }

		/// <summary>
		/// Initializes a new instance of the TbJualTiketTravelQuery class.
		/// </summary>
		public TbJualTiketTravelQuery(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the TbJualTiketTravelQuery class.
		/// </summary>
		public TbJualTiketTravelQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion		
	}
	
	
	
	
	
	
	[CLSCompliant(true)]
	public partial class TbKaFilters : TbKaFilterBuilder
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the TbKaFilters class.
		/// </summary>
		public TbKaFilters() : base() { }

		/// <summary>
		/// Initializes a new instance of the TbKaFilters class.
		/// </summary>
		public TbKaFilters(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the TbKaFilters class.
		/// </summary>
		public TbKaFilters(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion
		
	}//End Class

	[CLSCompliant(true)]
	public partial class TbKaQuery : TbKaParameterBuilder
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the TbKaQuery class.
		/// </summary>
		public TbKaQuery() : base() { }

		/// <summary>
		/// Initializes a new instance of the TbKaQuery class.
		/// </summary>
		public TbKaQuery(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the TbKaQuery class.
		/// </summary>
		public TbKaQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion		
	}
	
	
	
	
	
	
	[CLSCompliant(true)]
	public partial class TbHargaTiketKaFilters : TbHargaTiketKaFilterBuilder
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the TbHargaTiketKaFilters class.
		/// </summary>
		public TbHargaTiketKaFilters() : base() { }

		/// <summary>
		/// Initializes a new instance of the TbHargaTiketKaFilters class.
		/// </summary>
		public TbHargaTiketKaFilters(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the TbHargaTiketKaFilters class.
		/// </summary>
		public TbHargaTiketKaFilters(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion
		
	}//End Class

	[CLSCompliant(true)]
	public partial class TbHargaTiketKaQuery : TbHargaTiketKaParameterBuilder
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the TbHargaTiketKaQuery class.
		/// </summary>
		public TbHargaTiketKaQuery() : base() { }

		/// <summary>
		/// Initializes a new instance of the TbHargaTiketKaQuery class.
		/// </summary>
		public TbHargaTiketKaQuery(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the TbHargaTiketKaQuery class.
		/// </summary>
		public TbHargaTiketKaQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion		
	}
} // end namespace
