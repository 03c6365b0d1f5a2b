namespace DBtiketTool.Entities
{
	///<summary>
	/// Provides data for the PropertyChanging and PropertyChanged events.
	///</summary>
	public class TbHargaTiketBisEventArgs : System.EventArgs
	{
		/// <summary>
		/// Carries which column changed and its new value for the change events.
		/// </summary>
		private TbHargaTiketBisColumn column;
		private object value;
		
		/// <summary>
		/// Initializes a new instance of the TbHargaTiketBisEventArgs class.
		/// </summary>
		/// <param name="column">One of the <see cref="TbHargaTiketBisColumn"/> enumeration values, indicating the column that has changed.</param>
		public TbHargaTiketBisEventArgs(TbHargaTiketBisColumn column)
		{
			// Value stays null with this constructor, so handlers cannot tell a null new value
			// from an unsupplied one.
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the TbHargaTiketBisEventArgs class.
		/// </summary>
		/// <param name="column">One of the <see cref="TbHargaTiketBisColumn"/> enumeration values, indicating the column that has changed.</param>
		/// <param name="value">New value of the <paramref name="column"/>.</param>
		public TbHargaTiketBisEventArgs(TbHargaTiketBisColumn column, object value)
		{
			// The value is passed through as object with no check against the column's type.
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the name of the column changing its value.
		/// </summary>
		public TbHargaTiketBisColumn Column
		{
			get { return column; }
		}

		/// <summary>
		/// Gets the new value being assigned to the column.
		/// </summary>
		public object Value
		{
			get { return value; }
		}
	}
}
