using System;
using System.Collections.Generic;
using System.Text;
using DBtiketTool.Data;
using DBtiketTool.Entities;

namespace DBtiketTool.Data
{
	/// <summary>
	/// Defines a collection of columns to sort SQL queries.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class SqlSortColumnCollection : List<SqlSortColumn>, ISortColumnCollection
	{
		Enum _currentColumn;
		string sortExpression;
	
		/// <summary>
		/// This method sets the 'Current' column for the SqlSortColumnCollection.
		/// </summary>
		public void SetCurrentColumn(object column)
		{
			// Throws InvalidCastException unless column is an enum value.
			_currentColumn = ( Enum )column;
		}
	
		/// <summary>
		/// Gets the 'Current' column, which is not particularly relevant to this class.
		/// </summary>
		public Enum CurrentColumn
		{ get { return this._currentColumn; } }
		
		/// <summary>
		/// Gets or sets the sort expression
		/// </summary>
		public string SortExpression
		{
			get { return this.sortExpression; }
			set { this.sortExpression = value; }
		}
		
		SqlSortColumnCollection ISortColumnCollection.GetSortColumns()
		{
			return this;
		}
		
		/// <summary>
		/// Returns the SQL Sort Expression as a string.
		/// </summary>
		/// <returns>A SQL sort expression string.</returns>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
		
			int counter = 1;
			foreach ( SqlSortColumn sqlSortColumn in this )
			{
				// Column and direction are written through their ToString, so the enum member
				// names become the SQL text, e.g. "Nama Ascending".
				sb.Append(sqlSortColumn.Column).Append(" ").Append(sqlSortColumn.SortDirection);
				
				// The separator goes after every item but the last: two columns give "A x, B y";
				// an empty collection gives an empty string.
				if ( counter++ < this.Count )
					sb.Append(", ");
			}
			
			return sb.ToString();
		}
	}
	
	/// <summary>
	/// Represents a column and the direction used to sort SQL queries.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class SqlSortColumn
	{
		Enum _column;
		SqlSortDirection _sortDirection;

		/// <summary>
		/// Creates a new SqlSortColumn.
		/// </summary>
		/// <param name="column">The sort column</param>
		/// <param name="sortDirection">the sort direction.</param>
		public SqlSortColumn(Enum column, SqlSortDirection sortDirection)
		{	
			_column = column;
			_sortDirection = sortDirection;
		}

		/// <summary>
		/// Gets or sets the column.
		/// </summary>
		public Enum Column
		{
			get { return _column; }
			set { _column = value; }
		}

		/// <summary>
		/// Gets or sets the sort direction.
		/// </summary>		
		public SqlSortDirection SortDirection
		{
			get { return _sortDirection; }
			set { _sortDirection = value; }
		}
	}
}
