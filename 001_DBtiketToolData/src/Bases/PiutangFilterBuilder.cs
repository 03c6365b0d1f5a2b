using System;


namespace DBtiketTool.Data.Bases
{
	/// <summary>
	/// Provides the base implementation to inheritit in the business
	/// component class for data filtering.
	/// </summary>	
	[CLSCompliant(true)]
	public partial class PiutangFilterBuilder : SqlFilterBuilder<DBtiketTool.Entities.PiutangColumn>
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the PiutangFilterBuilder class.
		/// </summary>
		public PiutangFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the PiutangFilterBuilder class.
		/// </summary>
		public PiutangFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the PiutangFilterBuilder class.
		/// </summary>
		public PiutangFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion
		
	}//End Class
} // end namespace
