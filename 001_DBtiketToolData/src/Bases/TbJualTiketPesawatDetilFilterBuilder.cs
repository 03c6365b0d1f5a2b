using System;


namespace DBtiketTool.Data.Bases
{
	/// <summary>
	/// Provides the base implementation to inheritit in the business
	/// component class for data filtering.
	/// </summary>	
	[CLSCompliant(true)]
	public partial class TbJualTiketPesawatDetilFilterBuilder : SqlFilterBuilder<DBtiketTool.Entities.TbJualTiketPesawatDetilColumn>
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the TbJualTiketPesawatDetilFilterBuilder class.
		/// </summary>
		public TbJualTiketPesawatDetilFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the TbJualTiketPesawatDetilFilterBuilder class.
		/// </summary>
		public TbJualTiketPesawatDetilFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the TbJualTiketPesawatDetilFilterBuilder class.
		/// </summary>
		public TbJualTiketPesawatDetilFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion
		
	}//End Class
} // end namespace
