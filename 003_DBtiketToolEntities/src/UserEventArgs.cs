using System;

namespace DBtiketTool.Entities
{
	///<summary>
	/// Provides data for the ColumnChanging and ColumnChanged events of a <see cref="User"/>.
	///</summary>
	public class UserEventArgs : System.EventArgs
	{
		private UserColumn column;
		private object value;

		///<summary>
		/// Initializes a new instance of the UserEventArgs class.
		///</summary>
		///<param name="column">The column that changed.</param>
		public UserEventArgs(UserColumn column)
		{
			// Only the column is set here, so Value stays null for events raised with the column
			// alone.
			this.column = column;
		}

		///<summary>
		/// Initializes a new instance of the UserEventArgs class.
		///</summary>
		///<param name="column">The column that changed.</param>
		///<param name="value">The value of the column.</param>
		public UserEventArgs(UserColumn column, object value)
		{
			this.column = column;
			// For a changing event this is the value before the change; for a changed event, the
			// value after it.
			this.value = value;
		}

		///<summary>
		/// The column that changed.
		///</summary>
		public UserColumn Column
		{
			get { return column; }
		}

		///<summary>
		/// The value of the column.
		///</summary>
		public object Value
		{
			get { return value; }
		}
	}
}
