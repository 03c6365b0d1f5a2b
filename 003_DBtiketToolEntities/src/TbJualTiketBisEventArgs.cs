namespace DBtiketTool.Entities
{	
	/// <summary>
	/// Provides data for the TbJualTiketBis 's Events.
	/// </summary>
	public delegate void TbJualTiketBisEventHandler(object sender, TbJualTiketBisEventArgs e);

	/// <summary>
	/// Event Argument class of TbJualTiketBis
	/// </summary>	
	public class TbJualTiketBisEventArgs : System.EventArgs
	{
		#region Private members

		private TbJualTiketBisColumn column;
		private object value;
		#endregion
	
		#region Constructors
		/// <summary>
		/// Value stays null with this constructor.
		/// </summary>
		public TbJualTiketBisEventArgs(TbJualTiketBisColumn column) 
		{ 
			this.column = column;
		}
		
		/// <summary>
		/// When raised from TbJualTiketBisBase, value holds the old value for ColumnChanging and the new
		/// value for ColumnChanged.
		/// </summary>
		public TbJualTiketBisEventArgs(TbJualTiketBisColumn column, object value) 
		{ 
			this.column = column;
			this.value = value;
		}
	
		#endregion
		
		#region Properties
		
		public TbJualTiketBisColumn Column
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
