namespace DBtiketTool.Data.Bases {
    
    	/// <summary>
    	/// Represents a strongly typed SQL Filter Builder used to filter the TbKota table.
    	/// </summary>
    	/// <remarks>
    	/// This class inherits from the <see cref="SqlFilterBuilder"/> class.
    	/// </remarks>
    	[System.CLSCompliant(true)]
    	public class TbKotaFilterBuilder : SqlFilterBuilder<DBtiketTool.Entities.TbKotaColumn> { 
    		/// <summary>
    		/// Initializes a new instance of the <see cref="TbKotaFilterBuilder"/> class.
    		/// </summary>
    		public TbKotaFilterBuilder() : base() { }
    
    		/// <summary>
    		/// Initializes a new instance of the <see cref="TbKotaFilterBuilder"/> class.
    		/// </summary>
    		/// <param name="ignoreCase">Specifies if case values should be ignored by default.</param>
    		public TbKotaFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
    
    		/// <summary>
    		/// Initializes a new instance of the <see cref="TbKotaFilterBuilder"/> class.
    		/// </summary>		
    		/// <param name="ignoreCase">Specifies if case values should be ignored by default.</param>
    		/// <param name="useAnd">Specifies if the <see cref="SqlFilterBuilder.Filter"/> is delimited with AND or OR. True to use AND, false to use OR.</param>
    		public TbKotaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
    	}
}
