namespace DBtiketTool.Data
{
	/// <summary>
	/// Represents a type that can provide the access to sort columns for queries.
	/// </summary>
	public interface ISortColumnCollection
	{
		/// <summary>
		/// Gets the Columns.
		/// </summary>
		/// <returns>SqlSortColumn.</returns>
		SqlSortColumnCollection GetSortColumns();
	}
}
