#region Using Directives
using System;
#endregion

namespace DBtiketTool.Data
{
	/// <summary>
	/// Builds a SQL where clause like <see cref="SqlFilterBuilder{EntityColumn}"/>, but writes each
	/// value as a parameter (<c>[Kode] = @Param0</c>) and keeps the values in a
	/// <see cref="SqlFilterParameterCollection"/>, which a provider's Find method binds to its command.
	/// </summary>
	/// <typeparam name="EntityColumn">The column enumeration of the table.</typeparam>
	[CLSCompliant(true)]
	public class ParameterizedSqlFilterBuilder<EntityColumn> : SqlFilterBuilder<EntityColumn>, IFilterParameterCollection
	{
		#region Private Variables
		/// <summary>
		/// The parameters in the order their names were written into the clause.
		/// </summary>
		private readonly SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ParameterizedSqlFilterBuilder{EntityColumn}"/> class,
		/// case sensitive, with expressions joined by AND.
		/// </summary>
		public ParameterizedSqlFilterBuilder() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ParameterizedSqlFilterBuilder{EntityColumn}"/> class,
		/// with expressions joined by AND.
		/// </summary>
		/// <param name="ignoreCase">Specifies if case should be ignored when text columns are compared.</param>
		public ParameterizedSqlFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ParameterizedSqlFilterBuilder{EntityColumn}"/> class.
		/// </summary>
		/// <param name="ignoreCase">Specifies if case should be ignored when text columns are compared.</param>
		/// <param name="useAnd">True to join the expressions with AND, false to join them with OR.</param>
		public ParameterizedSqlFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		#endregion
		
		#region Methods
		/// <summary>
		/// Gets the parameters, with the where clause built so far as their
		/// <see cref="SqlFilterParameterCollection.FilterExpression"/>.
		/// </summary>
		/// <returns>The <see cref="SqlFilterParameterCollection"/> of this filter.</returns>
		public SqlFilterParameterCollection GetParameters()
		{
			parameters.FilterExpression = Filter;
			return parameters;
		}
		
		/// <summary>
		/// Adds the value as a parameter typed by the column and writes the parameter's name.
		/// </summary>
		/// <param name="column">The column the value is compared with.</param>
		/// <param name="value">The value.</param>
		/// <returns>The parameter name, e.g. <c>@Param0</c>.</returns>
		protected override string GetValue(EntityColumn column, string value)
		{
			parameters.SetCurrentColumn(column);
			return parameters.GetParameter(value);
		}
		#endregion
	}
}
