#region Using Directives
using System;
using System.Text;

using DBtiketTool.Entities;
#endregion

namespace DBtiketTool.Data
{
	/// <summary>
	/// Builds the text of a SQL where clause (without the WHERE keyword) for the table whose
	/// columns are listed by the <typeparamref name="EntityColumn"/> enumeration, e.g.
	/// <c>[Kode] = 'x' AND [Nama] LIKE 'a%'</c>. Column names come from the columns'
	/// <see cref="EnumTextValueAttribute"/>; values are written as quoted literals.
	/// </summary>
	/// <typeparam name="EntityColumn">The column enumeration of the table.</typeparam>
	[CLSCompliant(true)]
	public class SqlFilterBuilder<EntityColumn>
	{
		#region Private Variables
		/// <summary>
		/// The expressions appended so far, joined by the junction.
		/// </summary>
		private readonly StringBuilder filter = new StringBuilder();
		private bool ignoreCase;
		private bool useAnd;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlFilterBuilder{EntityColumn}"/> class,
		/// case sensitive, with expressions joined by AND.
		/// </summary>
		public SqlFilterBuilder() : this(false)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlFilterBuilder{EntityColumn}"/> class,
		/// with expressions joined by AND.
		/// </summary>
		/// <param name="ignoreCase">Specifies if case should be ignored when text columns are compared.</param>
		public SqlFilterBuilder(bool ignoreCase) : this(ignoreCase, true)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlFilterBuilder{EntityColumn}"/> class.
		/// </summary>
		/// <param name="ignoreCase">Specifies if case should be ignored when text columns are compared.</param>
		/// <param name="useAnd">True to join the expressions with AND, false to join them with OR.</param>
		public SqlFilterBuilder(bool ignoreCase, bool useAnd)
		{
			this.ignoreCase = ignoreCase;
			this.useAnd = useAnd;
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Gets the where clause built so far.
		/// </summary>
		public string Filter
		{
			get { return filter.ToString(); }
		}
		#endregion
		
		#region Append Methods
		/// <summary>
		/// Appends <c>[Column] = Value</c>.
		/// </summary>
		public void AppendEquals(EntityColumn column, string value)
		{
			AppendComparison(column, "=", value);
		}
		
		/// <summary>
		/// Appends <c>[Column] LIKE 'Value%'</c>.
		/// </summary>
		public void AppendStartsWith(EntityColumn column, string value)
		{
			AppendComparison(column, "LIKE", value + "%");
		}
		#endregion
		
		#region Helper Methods
		/// <summary>
		/// Returns the where clause built so far.
		/// </summary>
		public override string ToString()
		{
			return Filter;
		}
		
		/// <summary>
		/// Writes the value into the clause. This builder writes it as a quoted literal, quotes
		/// inside it doubled; null is written as NULL.
		/// </summary>
		/// <param name="column">The column the value is compared with.</param>
		/// <param name="value">The value.</param>
		/// <returns>The SQL text standing for the value.</returns>
		protected virtual string GetValue(EntityColumn column, string value)
		{
			if (value == null)
				return "NULL";
			
			return "'" + value.Replace("'", "''") + "'";
		}
		
		/// <summary>
		/// Gets the bracketed name of the column, from its <see cref="EnumTextValueAttribute"/>
		/// (the enum member's name when it has none).
		/// </summary>
		protected static string GetColumnName(EntityColumn column)
		{
			Enum e = (Enum)(object)column;
			EnumTextValueAttribute textValue = EntityHelper.GetAttribute<EnumTextValueAttribute>(e);
			string name = (textValue != null) ? textValue.Text : e.ToString();
			return "[" + name + "]";
		}
		
		/// <summary>
		/// Appends an expression, joined to the previous ones with AND or OR.
		/// </summary>
		private void AppendExpression(string expression)
		{
			if (filter.Length > 0)
				filter.Append(useAnd ? " AND " : " OR ");
			filter.Append(expression);
		}
		
		/// <summary>
		/// Appends <c>Column Operator Value</c>.
		/// </summary>
		private void AppendComparison(EntityColumn column, string comparison, string value)
		{
			AppendExpression(GetColumnText(column) + " " + comparison + " " + GetValueText(column, value));
		}
		
		/// <summary>
		/// The column as compared: upper-cased when case is ignored and the column holds text.
		/// </summary>
		private string GetColumnText(EntityColumn column)
		{
			return IsCaseIgnored(column) ? "UPPER(" + GetColumnName(column) + ")" : GetColumnName(column);
		}
		
		/// <summary>
		/// The value as compared: upper-cased when case is ignored and the column holds text.
		/// </summary>
		private string GetValueText(EntityColumn column, string value)
		{
			string text = GetValue(column, value);
			return IsCaseIgnored(column) ? "UPPER(" + text + ")" : text;
		}
		
		/// <summary>
		/// Case is ignored only for text columns (by the column's <see cref="ColumnEnumAttribute"/>).
		/// </summary>
		private bool IsCaseIgnored(EntityColumn column)
		{
			if (!ignoreCase)
				return false;
			
			ColumnEnumAttribute attribute = EntityHelper.GetAttribute<ColumnEnumAttribute>((Enum)(object)column);
			return attribute != null && attribute.SystemType == typeof(string);
		}
		#endregion
	}
}
