namespace DBtiketTool.Data.Bases {
    
    	/// <summary>
    	/// Represents a strongly typed Sql Parameterized Filter Builder used to filter the TbKota table.
    	/// </summary>
    	/// <remarks>
    	/// This class inherits from the <see cref="ParameterizedSqlFilterBuilder"/> class.
    	/// </remarks>
    	[System.CLSCompliant(true)]
    	public class TbKotaParameterBuilder : ParameterizedSqlFilterBuilder<DBtiketTool.Entities.TbKotaColumn> { 
    		/// <summary>
    		/// Initializes a new instance of the <see cref="TbKotaParameterBuilder"/> class.
    		/// </summary>
    		public TbKotaParameterBuilder() : base() { }
    
    		/// <summary>
    		/// Initializes a new instance of the <see cref="TbKotaParameterBuilder"/> class.
    		/// </summary>
    		/// <param name="ignoreCase">Specifies if case values should be ignored by default.</param>
    		public TbKotaParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
    
    		/// <summary>
    		/// Initializes a new instance of the <see cref="TbKotaParameterBuilder"/> class.
    		/// </summary>	
    		/// <param name="ignoreCase">Specifies if case values should be ignored by default.</param>		
    		/// <param name="useAnd">Specifies if the <see cref="SqlFilterBuilder.Filter"/> is delimited with AND or OR. True to use AND, false to use OR.</param>
    		public TbKotaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
    	}
}
