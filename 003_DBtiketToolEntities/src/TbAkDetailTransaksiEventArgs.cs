using System;
using DBtiketTool.Entities;


namespace DBtiketTool.Entities
{	
	#region TbAkDetailTransaksiEventArgs

	///	<summary>
	/// Provides data for the <see cref="TbAkDetailTransaksiBase.ColumnChanged"/> and <see cref="TbAkDetailTransaksiBase.ColumnChanging"/> events.
	///	</summary>
	public class TbAkDetailTransaksiEventArgs : System.EventArgs
	{
		#region Private Data
			
		/// <summary>
		/// The column this event is about.
		/// </summary>
		private TbAkDetailTransaksiColumn column;
		private object value;
			
		#endregion
		
		/// <summary>
		///	Initializes a new instance of the <see cref="TbAkDetailTransaksiEventArgs"/> class with the specified 
		///	TbAkDetailTransaksi column.
		/// </summary>
		///	<param name="column">Column to create event for.</param>
		public TbAkDetailTransaksiEventArgs(TbAkDetailTransaksiColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		///	Initializes a new instance of the <see cref="TbAkDetailTransaksiEventArgs"/> class with the specified
		///		TbAkDetailTransaksi column and value.
		/// </summary>
		///	<param name="column">Column to create event for.</param>
		///	<param name="value">New value assigned to column.</param>
		public TbAkDetailTransaksiEventArgs(TbAkDetailTransaksiColumn column, object value)
		{
			this.column = column;
			// The entity passes the old value when raising ColumnChanging and the new value when
			// raising ColumnChanged.
			this.value = value;
		}

		#region Properties
			
		/// <summary>
		///		The column being changed or changed.
		/// </summary>
		public TbAkDetailTransaksiColumn Column
		{
			get {return this.column;}
		}

		/// <summary>
		///		The value associated with the given column.
		/// </summary>
		public object Value
		{
			get {return this.value;}
		}
		
		#endregion Properties
		
	} // End Class
	
	#endregion
} // End Namespace
