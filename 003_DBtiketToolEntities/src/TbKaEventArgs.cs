namespace DBtiketTool.Entities
{	
	/// <summary>
	/// Provides data for the TbKa 's Events.
	/// </summary>
	public delegate void TbKaEventHandler(object sender, TbKaEventArgs e);

	/// <summary>
	/// Event Argument class of TbKa
	/// </summary>	
	public class TbKaEventArgs : System.EventArgs
	{
		#region Private members

		private TbKaColumn column;
		private object value;
		#endregion
	
		#region Constructors
		/// <summary>
		/// Value stays null with this constructor.
		/// </summary>
		public TbKaEventArgs(TbKaColumn column) 
		{ 
			this.column = column;
		}
		
		/// <summary>
		/// When raised from TbKaBase, value holds the old value for ColumnChanging and the new
		/// value for ColumnChanged.
		/// </summary>
		public TbKaEventArgs(TbKaColumn column, object value) 
		{ 
			this.column = column;
			this.value = value;
		}
	
		#endregion
		
		#region Properties
		
		public TbKaColumn Column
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
