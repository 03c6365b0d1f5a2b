using System;


namespace DBtiketTool.Data.Bases
{
	/// <summary>
	/// Provides the base implementation to inheritit in the business
	/// component class for data filtering.
	/// </summary>	
	[CLSCompliant(true)]
	public partial class TbJualTiketKapalDetilFilterBuilder : SqlFilterBuilder<DBtiketTool.Entities.TbJualTiketKapalDetilColumn>
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the TbJualTiketKapalDetilFilterBuilder class.
		/// </summary>
		public TbJualTiketKapalDetilFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the TbJualTiketKapalDetilFilterBuilder class.
		/// </summary>
		public TbJualTiketKapalDetilFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the TbJualTiketKapalDetilFilterBuilder class.
		/// </summary>
		public TbJualTiketKapalDetilFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion
		
	}//End Class
} // end namespace
