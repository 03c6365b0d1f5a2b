namespace DBtiketTool.Entities
{
	/// <summary>
	/// Event Argument class of TbCabang
	/// </summary>	
	public class TbCabangEventArgs : System.EventArgs
	{
		#region Private members

		private TbCabangColumn column;
		private object value;
		#endregion
	
		#region Constructors
		/// <summary>
		/// Value stays null with this constructor.
		/// </summary>
		public TbCabangEventArgs(TbCabangColumn column) 
		{ 
			this.column = column;
		}
		
		/// <summary>
		/// When raised from TbCabangBase, value holds the old value for ColumnChanging and the new
		/// value for ColumnChanged.
		/// </summary>
		public TbCabangEventArgs(TbCabangColumn column, object value) 
		{ 
			this.column = column;
			this.value = value;
		}
	
		#endregion
		
		#region Properties
		
		public TbCabangColumn Column
		{
			get { return column; }
		}
		
		public object Value
		{
			get { return value; }
		}
		#endregion
	}
}
