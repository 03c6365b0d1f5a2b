using System;


namespace DBtiketTool.Data.Bases
{
	/// <summary>
	/// Provides the base implementation to inheritit in the business
	/// component class for data filtering.
	/// </summary>	
	[CLSCompliant(true)]
	public partial class TbJualTiketKaDetilFilterBuilder : SqlFilterBuilder<DBtiketTool.Entities.TbJualTiketKaDetilColumn>
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the TbJualTiketKaDetilFilterBuilder class.
		/// </summary>
		public TbJualTiketKaDetilFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the TbJualTiketKaDetilFilterBuilder class.
		/// </summary>
		public TbJualTiketKaDetilFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the TbJualTiketKaDetilFilterBuilder class.
		/// </summary>
		public TbJualTiketKaDetilFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion
		
	}//End Class
} // end namespace
