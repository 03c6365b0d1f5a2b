using System;
using System.Data.SqlClient;

namespace DBtiketTool.Data.Bases
{
	/// <summary>
	/// Provides the base implementation to inheritit in the business
	/// component class for data filtering.
	/// </summary>	
	[CLSCompliant(true)]
	public partial class PiutangParameterBuilder : ParameterizedSqlFilterBuilder<DBtiketTool.Entities.PiutangColumn>
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the PiutangParameterBuilder class.
		/// </summary>
		public PiutangParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the PiutangParameterBuilder class.
		/// </summary>
		public PiutangParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the PiutangParameterBuilder class.
		/// </summary>
		public PiutangParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion
		
	}//End Class
} // end namespace
