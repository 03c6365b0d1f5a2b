#region Using directives

using System;
using System.Data.SqlClient;

using DBtiketTool.Entities;

#endregion

namespace DBtiketTool.Data.Bases
{
	#region TbjualPaketFilterBuilder
	
	///<summary>
	/// Class that is used to create a SqlParameter object filled with a given where clause.
	///</summary>
	[System.CLSCompliant(true)]
	public class TbjualPaketFilterBuilder : SqlFilterBuilder<TbjualPaketColumn>
	{
		#region Constructors

		/// <summary>
		/// Create a new instance of the <see cref="TbjualPaketFilterBuilder"/> class.
		/// </summary>
		public TbjualPaketFilterBuilder() : base() { }
		
		/// <summary>
		/// Create a new instance of the <see cref="TbjualPaketFilterBuilder"/> class.
		/// </summary>
		///<param name="ignoreCase">Ignore Case ?</param>
		public TbjualPaketFilterBuilder(bool ignoreCase) : base(ignoreCase) {}

		/// <summary>
		/// Create a new instance of the <see cref="TbjualPaketFilterBuilder"/> class.
		/// </summary>
		///<param name="useAnd">Use a AND operator or OR ?</param>
		///<param name="ignoreCase">Ignore Case ?</param>
		public TbjualPaketFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}

		#endregion
	} // End TbjualPaketFilterBuilder

	#endregion
}
