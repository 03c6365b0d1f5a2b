using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;

namespace DBtiketTool.Entities
{
	///<summary>
	/// Provides data for the column changed and column changing events.
	///</summary>	
	public class UserManagerEventArgs : System.EventArgs
	{
		UserManagerColumn column;
		object value;

		/// <summary>
		/// Initalizes a new instance of the UserManagerEventArgs class.
		/// </summary>
		/// <param name="column">A <see cref="DBtiketTool.Entities.UserManagerColumn"/> value or member.</param>
		public UserManagerEventArgs(UserManagerColumn column)
		{
			// Value stays null when only the column is given, so handlers cannot tell an unset
			// value from a null one.
			this.column = column;
		}
		
		/// <summary>
		/// Initalizes a new instance of the UserManagerEventArgs class.
		/// </summary>
		/// <param name="column">A <see cref="DBtiketTool.Entities.UserManagerColumn"/> value or member.</param>
		/// <param name="value">The column value.</param>
		public UserManagerEventArgs(UserManagerColumn column, object value)
		{
			// The value is kept as passed; no copy is made, so a mutable value seen by handlers is
			// the same instance the caller holds.
			this.column = column;
			this.value = value;
		}

		///<summary>
		/// The column name.
		///</summary>
		public UserManagerColumn Column {
			get {  return this.column; }
			}

		///<summary>
		/// The column value.
		///</summary>
		public object Value {
			get {  return this.value; }
			}
	}
}
