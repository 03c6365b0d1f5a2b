namespace DBtiketTool.Data
{
	///<summary>
	///	Indicates how child entities are treated during a deep save.
	///</summary>
	public enum DeepSaveType
	{
		/// <summary>
		/// Saves the listed child types.
		/// </summary>
		IncludeChildren = 1,
		
		/// <summary>
		/// Saves all child types except the listed ones.
		/// </summary>
		ExcludeChildren = 2,
		
		/// <summary>
		/// Ignores the child types.
		/// </summary>
		Ignore = 3
	}
}
