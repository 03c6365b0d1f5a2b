using System;

namespace DBtiketTool.Entities {

	///<summary>
	/// An <see cref="System.EventArgs"/> implementation that pertains to <see cref="TbAkStatusBase"/> events.
	///</summary>
	public class TbAkStatusEventArgs : EventArgs
	{		
		TbAkStatusColumn column;
		
		/// <summary>
		/// A constructor that only takes the column as an argument.
		/// </summary>
		/// <param name="column">The <see cref="TbAkStatusBase"/> column that is pertinant to the event you are handling.</param>
		public TbAkStatusEventArgs(TbAkStatusColumn column)
		{
			// Value stays null with this constructor.
			this.column = column;
		}
		
		object value;
		
		/// <summary>
		/// This constructor provides the value that the column will be sent to, and column in question.
		/// </summary>
		/// <param name="column">The <see cref="TbAkStatusBase"/> column.</param>
		/// <param name="value">The value.</param>
		public TbAkStatusEventArgs(TbAkStatusColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// The <see cref="TbAkStatusBase"/> column that is pertinant to the event you are handling.
		/// </summary>
		public TbAkStatusColumn Column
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
