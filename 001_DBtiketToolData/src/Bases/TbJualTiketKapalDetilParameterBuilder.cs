using System;
using System.Data.SqlClient;

namespace DBtiketTool.Data.Bases
{
	/// <summary>
	/// Provides the base implementation to inheritit in the business
	/// component class for data filtering.
	/// </summary>	
	[CLSCompliant(true)]
	public partial class TbJualTiketKapalDetilParameterBuilder : ParameterizedSqlFilterBuilder<DBtiketTool.Entities.TbJualTiketKapalDetilColumn>
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the TbJualTiketKapalDetilParameterBuilder class.
		/// </summary>
		public TbJualTiketKapalDetilParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the TbJualTiketKapalDetilParameterBuilder class.
		/// </summary>
		public TbJualTiketKapalDetilParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the TbJualTiketKapalDetilParameterBuilder class.
		/// </summary>
		public TbJualTiketKapalDetilParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion
		
	}//End Class
} // end namespace
