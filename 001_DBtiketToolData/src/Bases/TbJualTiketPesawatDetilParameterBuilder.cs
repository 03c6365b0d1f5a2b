using System;
using System.Data.SqlClient;

namespace DBtiketTool.Data.Bases
{
	/// <summary>
	/// Provides the base implementation to inheritit in the business
	/// component class for data filtering.
	/// </summary>	
	[CLSCompliant(true)]
	public partial class TbJualTiketPesawatDetilParameterBuilder : ParameterizedSqlFilterBuilder<DBtiketTool.Entities.TbJualTiketPesawatDetilColumn>
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the TbJualTiketPesawatDetilParameterBuilder class.
		/// </summary>
		public TbJualTiketPesawatDetilParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the TbJualTiketPesawatDetilParameterBuilder class.
		/// </summary>
		public TbJualTiketPesawatDetilParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the TbJualTiketPesawatDetilParameterBuilder class.
		/// </summary>
		public TbJualTiketPesawatDetilParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion
		
	}//End Class
} // end namespace
