using System;
using System.Collections.Generic;
using DBtiketTool.Data;
using DBtiketTool.Entities;
using System.Data;

namespace DBtiketTool.Data
{
	/// <summary>
	/// Represents a collection of parameter values to be used with some SQL filter format.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class SqlFilterParameterCollection : List<SqlFilterParameter>, IFilterParameterCollection
	{
		/// <summary>
		/// Set by SetCurrentColumn and read by the next GetParameter; holds the column until it is
		/// set again.
		/// </summary>
		Enum currentColumn;
		string filterExpression;
		
		/// <summary>
		/// This method sets the 'Current' column for the SqlFilterParameterCollection.
		/// This will be used in the following call to the GetParameter() method, so that
		/// the type of parameter can be determined.
		/// </summary>
		public void SetCurrentColumn(object column)
		{
			// The cast throws InvalidCastException unless column is an enum value; a null column
			// leaves the current column null.
			currentColumn = (Enum) column;
		}
	
		/// <summary>
		/// This method can be used to add a parameter value to the collection.
		/// This method must be called after every call to the SetCurrentColumn() method.
		/// It returns the name of the parameter that was added, so it can be inserted
		/// directly into the filter expression that is also being built.
		/// </summary>
		public string GetParameter(string value)
		{		
			// The index is the count before Add, so names run @Param0, @Param1 and so on in
			// insertion order. Removing an item can make a later parameter reuse an existing name.
			SqlFilterParameter sp = new SqlFilterParameter(this.CurrentColumn, value, this.Count);
			this.Add(sp);
			return sp.Name;
		}
		
		/// <summary>
		/// Returns the value of the current column.
		/// May not be accurate if the GetParameter() has not been called for the
		/// current value of the column.
		/// </summary>
		public System.Enum CurrentColumn
		{ get { return this.currentColumn; } }
		
		/// <summary>
		/// Gets or sets the filter expression for the SqlFilterParameter collection.
		/// </summary>
		public string FilterExpression
		{
			get { return this.filterExpression; }
			set { this.filterExpression = value; }
		}
		
		/// <summary>
		/// Explicit implementation: callers that hold only the interface get this same instance,
		/// not a copy.
		/// </summary>
		SqlFilterParameterCollection IFilterParameterCollection.GetParameters()
		{
			return this;
		}
	}

	/// <summary>
	/// Represents a single parameter and the value to be used with some SQL filter format.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class SqlFilterParameter
	{
		Enum column;
		string parameterValue;
		
		int parameterIndex;

		/// <summary>
		/// Constructs a parameter value to be used with some SQL filter format.
		/// </summary>
		/// <param name="column">The column with which to map the value and get the column SqlDbType.</param>
		/// <param name="value">The parameter value.</param>
		/// <param name="index">The parameter index.</param>
		public SqlFilterParameter(Enum column, string value, int index)
		{
			this.column = column;
			this.parameterValue = value;
			this.parameterIndex = index;
		}

		/// <summary>
		/// Gets or sets the parameter column.
		/// </summary>
		public Enum Column
		{
			get { return this.column; }
			set { this.column = value; }
		}

		/// <summary>
		/// Gets or sets the parameter value.
		/// </summary>
		public string Value
		{
			get { return this.parameterValue; }
			set { this.parameterValue = value; }
		}

		/// <summary>
		/// Gets the parameter index.
		/// </summary>
		public int Index
		{
			get { return this.parameterIndex; }		
		}
		
		/// <summary>
		/// Gets the name of the parameter.
		/// </summary>
		public string Name
		{
			// For example, index 3 gives "@Param3", which must match the placeholder written into
			// the filter expression.
			get { return String.Format("@Param{0}", this.Index); }
		}
		
		/// <summary>
		/// Gets the DbType of the current column.
		/// </summary>
		public DbType DbType
		{
			get 
			{ 
				// With no column or no ColumnEnumAttribute on it, the parameter is sent as a
				// string.
				DbType type = DbType.String;
				if ( column != null )
				{
					ColumnEnumAttribute columnEnumAttribute = EntityHelper.GetAttribute<ColumnEnumAttribute>(column);
					if (columnEnumAttribute != null)
					{
						type = columnEnumAttribute.DbType;
					}
				}
				
				return type;
			}
		}
		
		/// <summary>
		/// Gets the .Net System.Type of the current column.
		/// </summary>
		public Type SystemType
		{
			get 
			{ 
				// Falls back to string, like DbType, so GetValue then returns the value
				// unconverted in type.
				Type type = typeof(string);
				if ( column != null )
				{
					ColumnEnumAttribute columnEnumAttribute = EntityHelper.GetAttribute<ColumnEnumAttribute>(column);
					if (columnEnumAttribute != null)
					{
						type = columnEnumAttribute.SystemType;
					}
				}
				
				return type;
			}
		}

		/// <summary>
		/// Returns the parameter value.
		/// </summary>
		public object GetValue()
		{
			// The text value is converted to the column's type here, so a value that does not
			// parse for that type fails at this call, not when it is added.
			return EntityUtil.ChangeType(this.Value, this.SystemType);
		}
	}
}
