using DBtiketTool.Data;
using DBtiketTool.Entities;

namespace DBtiketTool.Data
{
	///<summary>
	/// Interface provider that is the base interface for view providers
	///</summary> 
	public interface IEntityViewProvider<Entity> where Entity: new()
	{
		#region Query Methods
		/// <summary>	
		/// Gets a list of rows from the query.
		/// </summary>
		/// <param name="count">Out. Number of rows in the DataSource.</param>
		/// <param name="whereClause">A string.</param>
		/// <param name="orderBy">Name of column to sort by.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of <see cref="Entity"/> objects.</returns>
		DBtiketTool.Entities.VList<Entity> Get(string whereClause, string orderBy, int start, int pageLength, out int count);
				
		/// <summary>	
		/// Gets a list of rows from the query.
		/// </summary>
		/// <param name="count">Out. Number of rows in the DataSource.</param>
		/// <param name="whereClause">A string.</param>
		/// <param name="orderBy">Name of column to sort by.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of <see cref="Entity"/> objects.</returns>
		DBtiketTool.Entities.VList<Entity> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int count);
		
		/// <summary>
		/// Gets all rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of <see cref="Entity"/> objects.</returns>
		DBtiketTool.Entities.VList<Entity> GetAll(int start, int pageLength, out int count);
		
		/// <summary>
		/// Gets rows from the datasource using the Filter and SortColumns.
		/// </summary>
		/// <param name="count">OUT: number of total rows in the datasource matching the specified filter.</param>
		/// <param name="parameters">A filter predicate for rows to return.</param>
		/// <param name="orderBy">Name of column to sort by.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of <see cref="Entity"/> objects.</returns>
		DBtiketTool.Entities.VList<Entity> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count);
		#endregion
	}
}
