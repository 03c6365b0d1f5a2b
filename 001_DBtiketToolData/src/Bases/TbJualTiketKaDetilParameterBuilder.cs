using System;
using System.Data.SqlClient;

namespace DBtiketTool.Data.Bases
{
	/// <summary>
	/// Provides the base implementation to inheritit in the business
	/// component class for data filtering.
	/// </summary>	
	[CLSCompliant(true)]
	public partial class TbJualTiketKaDetilParameterBuilder : ParameterizedSqlFilterBuilder<DBtiketTool.Entities.TbJualTiketKaDetilColumn>
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the TbJualTiketKaDetilParameterBuilder class.
		/// </summary>
		public TbJualTiketKaDetilParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the TbJualTiketKaDetilParameterBuilder class.
		/// </summary>
		public TbJualTiketKaDetilParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the TbJualTiketKaDetilParameterBuilder class.
		/// </summary>
		public TbJualTiketKaDetilParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion
		
	}//End Class
} // end namespace
