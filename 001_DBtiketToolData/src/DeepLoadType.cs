namespace DBtiketTool.Data
{
	///<summary>
	///	Indicates how child entities are treated during a deep load.
	///</summary>
	public enum DeepLoadType
	{
		/// <summary>
		/// Loads the listed child types.
		/// </summary>
		IncludeChildren = 1,
		
		/// <summary>
		/// Loads all child types except the listed ones.
		/// </summary>
		ExcludeChildren = 2,
		
		/// <summary>
		/// Ignores the child types.
		/// </summary>
		Ignore = 3
	}
}
