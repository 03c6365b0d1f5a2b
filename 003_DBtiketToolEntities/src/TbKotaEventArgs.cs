/*
 * Event data for the ColumnChanging and ColumnChanged events of TbKota: the column involved and a
 * value. TbKotaBase passes the old value before a change and the new value after it.
 */
namespace DBtiketTool.Entities
{
	/// <summary>
	/// Event Argument class of TbKota
	/// </summary>	
	public class TbKotaEventArgs : System.EventArgs
	{
		#region Private members

		private TbKotaColumn column;
		private object value;
		#endregion
	
		#region Constructors
		/// <summary>
		/// Leaves Value null.
		/// </summary>
		public TbKotaEventArgs(TbKotaColumn column) 
		{ 
			this.column = column;
		}
		
		public TbKotaEventArgs(TbKotaColumn column, object value) 
		{ 
			this.column = column;
			this.value = value;
		}
	
		#endregion
		
		#region Properties
		
		public TbKotaColumn Column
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
