namespace DBtiketTool.Data
{
	///<summary>
	///	Indicates the sort direction of the sorting.
	///</summary>
	public enum SqlSortDirection
	{
		/// <summary>
		/// Sort Ascending (ASC)
		/// </summary>
		ASC = 0,
		
		/// <summary>
		/// Sort Descending (DESC)
		/// </summary>
		DESC = 1
	}
}
