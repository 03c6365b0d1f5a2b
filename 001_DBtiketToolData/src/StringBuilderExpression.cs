using System;

namespace DBtiketTool.Data
{
	/// <summary>
	/// Indicates the expressions that will be used when reading the text from the database.
	/// </summary>
	[CLSCompliant(true)]
	public enum StringBuilderExpression
	{
		/// <summary>
		/// Appends only the value without any expression.
		/// </summary>
		Append = 1,

		/// <summary>
		/// Appends in equals expression (AND PropertyName = Value).
		/// </summary>
		AppendEquals = 2,

		/// <summary>
		/// Appends in not equals expression (AND PropertyName &lt;&gt; Value).
		/// </summary>
		AppendNotEquals = 3,

		/// <summary>
		/// Appends in in expression (AND PropertyName IN(Value)).
		/// </summary>
		AppendIn = 4,

		/// <summary>
		/// Appends in not in expression (AND PropertyName NOT IN(Value)).
		/// </summary>
		AppendNotIn = 5,
		
		/// <summary>
		/// Appends a query in the in expression (AND PropertyName IN (select * from &lt;CURRENT_TABLE&gt;)
		/// </summary>
		AppendInQuery = 6,

		/// <summary>
		/// Appends a query in the not in expression (AND PropertyName NOT IN (select * from &lt;CURRENT_TABLE&gt;)
		/// </summary>
		AppendNotInQuery = 7,

		/// <summary>
		/// Appends a range in the between expression (AND PropertyName BETWEEN(Value AND Value)).
		/// </summary>
		AppendRange = 8,

		/// <summary>
		/// Appends a range in the not between expression (AND PropertyName NOT BETWEEN(Value AND Value)).
		/// </summary>
		AppendNotRange = 9,

		/// <summary>
		/// Appends the property name with the IS NULL expression (AND PropertyName IS NULL).
		/// </summary>
		AppendIsNull = 10,

		/// <summary>
		/// Appends the property name with the IS NOT NULL expression (AND PropertyName IS NOT NULL).
		/// </summary>
		AppendIsNotNull = 11,

		/// <summary>
		/// Appends the property name with greater than expression (AND PropertyName &gt; Value).
		/// </summary>
		AppendGreaterThan = 12,

		/// <summary>
		/// Appends the property name with greater than or equal to expression (AND PropertyName &gt;= Value).
		/// </summary>
		AppendGreaterThanOrEqual = 13,

		/// <summary>
		/// Appends the property name with less than expression (AND PropertyName &lt; Value).
		/// </summary>
		AppendLessThan = 14,

		/// <summary>
		/// Appends the property name with less than or equal to expression (AND PropertyName &lt;= Value).
		/// </summary>
		AppendLessThanOrEqual = 15,

		/// <summary>
		/// Appends the property name with a starting wildcard (AND PropertyName LIKE Value%).
		/// </summary>
		AppendStartsWith = 16,

		/// <summary>
		/// Appends the property name with an ending wildcard (AND PropertyName LIKE %Value).
		/// </summary>
		AppendEndsWith = 17,

		/// <summary>
		/// Appends the property name with an enclosing wildcard (AND PropertyName LIKE %Value%).
		/// </summary>
		AppendContains = 18,

		/// <summary>
		/// Appends the property name with an enclosing NOT LIKE expression (AND PropertyName NOT LIKE %Value%).
		/// </summary>
		AppendNotContains = 19,

		/// <summary>
		/// Appends with a LIKE expressions (AND PropertyName LIKE CompleteExpression). e.g x_ or LIKE '[a-e]')
		/// </summary>
		AppendLike = 20,

		/// <summary>
		/// Appends with a NOT LIKE expressions (AND PropertyName NOT LIKE CompleteExpression). e.g x_ or LIKE '[a-e]')
		/// </summary>
		AppendNotLike = 21
	}
}
