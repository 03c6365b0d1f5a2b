using System;

namespace DBtiketTool.Entities {

	///<summary>
	/// An <see cref="System.EventArgs"/> implementation that pertains to <see cref="TbAgenBase"/> events.
	///</summary>
	public class TbAgenEventArgs : EventArgs
	{		
		TbAgenColumn column;
		
		/// <summary>
		/// A constructor that only takes the column as an argument.
		/// </summary>
		/// <param name="column">The <see cref="TbAgenBase"/> column that is pertinant to the event you are handling.</param>
		public TbAgenEventArgs(TbAgenColumn column)
		{
			// Value keeps its default of null here, so handlers cannot tell a null new value from
			// no value being given.
			this.column = column;
		}
		
		/// <summary>
		/// Stays null unless the two-argument constructor is used.
		/// </summary>
		object value;
		
		/// <summary>
		/// This constructor provides the value that the column will be sent to, and column in question.
		/// </summary>
		/// <param name="column">The <see cref="TbAgenBase"/> column.</param>
		/// <param name="value">The value.</param>
		public TbAgenEventArgs(TbAgenColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// The <see cref="TbAgenBase"/> column that is pertinant to the event you are handling.
		/// </summary>
		public TbAgenColumn Column
		{
			get{ return column; }
		}
		
		/// <summary>
		/// The property whose value has changed.
		/// </summary>
		public object Value
		{
			get{ return value; }
		}
	}
}
