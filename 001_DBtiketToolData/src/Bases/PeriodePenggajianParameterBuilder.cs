#region Using directives

using System;
using System.Xml.Serialization; 
using System.Data.SqlClient;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

#endregion

namespace DBtiketTool.Data.Bases
{	
	///<summary>
	/// The ParameterBuilder Class used to create a SqlParameter object filled with a given where clause.
	/// </summary>	
	[System.CLSCompliant(true)]
	public class PeriodePenggajianParameterBuilder : ParameterizedSqlFilterBuilder<PeriodePenggajianColumn>
	{
		#region Constructors

		/// <summary>
		/// Create a new instance of the <see cref="PeriodePenggajianParameterBuilder"/> class.
		/// </summary>
		public PeriodePenggajianParameterBuilder() : base() {}

		/// <summary>
		/// Create a new instance of the <see cref="PeriodePenggajianParameterBuilder"/> class.
		/// </summary>
		///<param name="ignoreCase">Ignore Case ?</param>
		public PeriodePenggajianParameterBuilder(bool ignoreCase) : base(ignoreCase) {}

		/// <summary>
		/// Create a new instance of the <see cref="PeriodePenggajianParameterBuilder"/> class.
		/// </summary>
		///<param name="useAnd">Use a AND operator or OR ?</param>
		///<param name="ignoreCase">Ignore Case ?</param>
		public PeriodePenggajianParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}

		#endregion
	} // End PeriodePenggajianParameterBuilder		
}
