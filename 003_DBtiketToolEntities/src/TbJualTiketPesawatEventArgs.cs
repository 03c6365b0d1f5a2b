namespace DBtiketTool.Entities
{
	#region TbJualTiketPesawatEventArgs

	/// <summary>
	/// Provides data for the Property Changed event.
	/// </summary>
	public class TbJualTiketPesawatEventArgs : System.EventArgs
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="TbJualTiketPesawatEventArgs"/> class.
		/// </summary>
		/// <param name="column">A TbJualTiketPesawatColumn that represents the column being changed.</param>
		public TbJualTiketPesawatEventArgs(TbJualTiketPesawatColumn column)
		{
			// Only the column is recorded here, so Value stays null for events raised without a
			// new value.
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbJualTiketPesawatEventArgs"/> class.
		/// </summary>
		/// <param name="column">A TbJualTiketPesawatColumn that represents the column being changed.</param>
		/// <param name="value">The value the column is being set to.</param>
		public TbJualTiketPesawatEventArgs(TbJualTiketPesawatColumn column, object value)
		{
			// The value is stored as object, so listeners must cast it to the column's own type.
			this.column = column;
			this.value = value;
		}
		
		///<summary>
		/// Gets the column being changed.
		///</summary>
		public TbJualTiketPesawatColumn Column
		{
			get { return this.column; }
		}

		///<summary>
		/// Gets the value the column is being set to.
		///</summary>
		public object Value
		{
			// Null when the single-argument constructor was used, which is not the same as a
			// column being set to null.
			get { return this.value; }
		}
		
		private TbJualTiketPesawatColumn column;
		private object value;
	}
	
	#endregion
	
}
