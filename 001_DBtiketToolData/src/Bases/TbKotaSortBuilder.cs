namespace DBtiketTool.Data.Bases {
    
    	/// <summary>
    	/// Represents a strongly typed Sql Sort Builder used to Sort the TbKota table.
    	/// </summary>
    	/// <remarks>
    	/// This class inherits from the <see cref="SqlSortBuilder{T}" /> class.
    	/// </remarks>
    	[System.CLSCompliant(true)]
    	public class TbKotaSortBuilder : SqlSortBuilder<DBtiketTool.Entities.TbKotaColumn> {
    		/// <summary>
    		/// Initializes a new instance of the <see cref="TbKotaSortBuilder"/> class.
    		/// </summary>
    		public TbKotaSortBuilder() : base() { }
    	}
}
