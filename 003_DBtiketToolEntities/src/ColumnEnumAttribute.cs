using System;
using System.Data;

namespace DBtiketTool.Entities
{
	#region ColumnEnumAttribute
	/// <summary>
	/// Describes the table column behind a member of a column enum. The column enums give its
	/// name, .NET type, DbType, key, identity, nullability and length; the filter classes and
	/// StoredProcedureProvider read the name, .NET type and DbType, which are kept.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
	public class ColumnEnumAttribute : Attribute
	{
		#region Fields
		private string _name;
		private Type _systemType;
		private DbType _dbType;
		#endregion

		#region Constructors
		/// <summary>
		/// Describes a column that has no length (numbers, dates...).
		/// </summary>
		/// <param name="name">The column name in the database.</param>
		/// <param name="systemType">The .NET type of the column's values.</param>
		/// <param name="dbType">The DbType of the column.</param>
		/// <param name="isPrimaryKey">True if the column is part of the primary key.</param>
		/// <param name="isIdentity">True if the database generates the column's value.</param>
		/// <param name="allowDbNull">True if the column accepts null.</param>
		public ColumnEnumAttribute(string name, Type systemType, DbType dbType, bool isPrimaryKey, bool isIdentity, bool allowDbNull)
			: this(name, systemType, dbType, isPrimaryKey, isIdentity, allowDbNull, -1)
		{
		}

		/// <summary>
		/// Describes a column with a length (text, binary).
		/// </summary>
		/// <param name="name">The column name in the database.</param>
		/// <param name="systemType">The .NET type of the column's values.</param>
		/// <param name="dbType">The DbType of the column.</param>
		/// <param name="isPrimaryKey">True if the column is part of the primary key.</param>
		/// <param name="isIdentity">True if the database generates the column's value.</param>
		/// <param name="allowDbNull">True if the column accepts null.</param>
		/// <param name="length">The greatest length of the column's values.</param>
		public ColumnEnumAttribute(string name, Type systemType, DbType dbType, bool isPrimaryKey, bool isIdentity, bool allowDbNull, int length)
		{
			_name = name;
			_systemType = systemType;
			_dbType = dbType;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets the column name in the database.
		/// </summary>
		public string Name
		{
			get { return _name; }
		}

		/// <summary>
		/// Gets the .NET type of the column's values.
		/// </summary>
		public Type SystemType
		{
			get { return _systemType; }
		}

		/// <summary>
		/// Gets the DbType of the column.
		/// </summary>
		public DbType DbType
		{
			get { return _dbType; }
		}
		#endregion
	}
	#endregion
}
