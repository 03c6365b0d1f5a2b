#region Using Directives
using System;
using System.Text;

using DBtiketTool.Entities;
#endregion

namespace DBtiketTool.Data
{
	/// <summary>
	/// Builds the text of a SQL sort (without the ORDER BY keywords) for the table whose columns
	/// are listed by the <typeparamref name="EntityColumn"/> enumeration, e.g.
	/// <c>[Kode] ASC, [Nama] DESC</c>, to pass as the orderBy of GetPaged or Find.
	/// </summary>
	/// <typeparam name="EntityColumn">The column enumeration of the table.</typeparam>
	[CLSCompliant(true)]
	public class SqlSortBuilder<EntityColumn> : ISortColumnCollection
	{
		#region Private Variables
		/// <summary>
		/// The sort columns in the order they were appended.
		/// </summary>
		private readonly SqlSortColumnCollection sortColumns = new SqlSortColumnCollection();
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlSortBuilder{EntityColumn}"/> class.
		/// </summary>
		public SqlSortBuilder()
		{
		}
		#endregion
		
		#region Methods
		/// <summary>
		/// Appends a sort column.
		/// </summary>
		/// <param name="column">The column to sort by.</param>
		/// <param name="direction">The sort direction.</param>
		public void Append(EntityColumn column, SqlSortDirection direction)
		{
			sortColumns.Add(new SqlSortColumn((Enum)(object)column, direction));
		}
		
		/// <summary>
		/// Gets the sort columns, with the sort text as their <see cref="SqlSortColumnCollection.SortExpression"/>.
		/// </summary>
		/// <returns>The <see cref="SqlSortColumnCollection"/> of this sort.</returns>
		public SqlSortColumnCollection GetSortColumns()
		{
			sortColumns.SortExpression = ToString();
			return sortColumns;
		}
		
		/// <summary>
		/// Returns the sort text: each column's bracketed name (from its
		/// <see cref="EnumTextValueAttribute"/>) and direction, separated by commas.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			foreach (SqlSortColumn sortColumn in sortColumns)
			{
				if (sb.Length > 0)
					sb.Append(", ");
				
				EnumTextValueAttribute textValue = EntityHelper.GetAttribute<EnumTextValueAttribute>(sortColumn.Column);
				string name = (textValue != null) ? textValue.Text : sortColumn.Column.ToString();
				sb.Append("[").Append(name).Append("] ").Append(sortColumn.SortDirection);
			}
			return sb.ToString();
		}
		#endregion
	}
}
