namespace DBtiketTool.Entities
{
	#region TbPelunasanHutangEventArgs

	/// <summary>
	/// Provides data for the Property Changed event.
	/// </summary>
	public class TbPelunasanHutangEventArgs : System.EventArgs
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="TbPelunasanHutangEventArgs"/> class.
		/// </summary>
		/// <param name="column">A TbPelunasanHutangColumn that represents the column being changed.</param>
		public TbPelunasanHutangEventArgs(TbPelunasanHutangColumn column)
		{
			// Only the column is recorded here, so Value stays null for events raised without a
			// new value.
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbPelunasanHutangEventArgs"/> class.
		/// </summary>
		/// <param name="column">A TbPelunasanHutangColumn that represents the column being changed.</param>
		/// <param name="value">The value the column is being set to.</param>
		public TbPelunasanHutangEventArgs(TbPelunasanHutangColumn column, object value)
		{
			// The value is stored as object, so listeners must cast it to the column's own type.
			this.column = column;
			this.value = value;
		}
		
		///<summary>
		/// Gets the column being changed.
		///</summary>
		public TbPelunasanHutangColumn Column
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
		
		private TbPelunasanHutangColumn column;
		private object value;
	}
	
	#endregion
	
}
