namespace DBtiketTool.Data
{
	///<summary>
	///	The type of comparison for sql expressions.
	///</summary>
	public enum SqlComparisonType
	{
		/// <summary>
		/// 'Equals'	e.g. - WHERE Name = 'value'
		/// </summary>	
		Equals = 0,
		
		/// <summary>
		/// 'Starts With'	e.g. - WHERE MyCol Like 'xy%'
		/// </summary>
		StartsWith = 1,
		
		/// <summary>
		/// 'Ends With'	e.g. - WHERE MyCol Like '%xy'
		/// </summary>
		EndsWith = 2,
		
		/// <summary>
		/// 'Contains'	e.g. - WHERE MyCol Like '%xy%'
		/// </summary>
		Contains = 3,
		
		/// <summary>
		/// 'Contains' - NOT LIKE	e.g. - WHERE MyCol NOT Like 'xy'
		/// </summary>		
		NotContains = 4,
		
		/// <summary>
		///  'LIKE'	e.g. - WHERE MyCol LIKE 'x_' or MyCol LIKE '[a-e]'
		/// </summary>
		Like = 5,

		/// <summary>
		///  'NOT LIKE'	e.g. - WHERE MyCol NOT LIKE 'x_' or MyCol <u>NOT</u> LIKE '[a-e]'
		/// </summary>
		NotLike = 6
	}
}
