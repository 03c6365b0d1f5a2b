using System;

namespace DBtiketTool.Entities
{
	///<summary>
	/// EventArgs class for TbAkAktivaLancar
	///</summary>
	public class TbAkAktivaLancarEventArgs : EventArgs
	{
		#region Private Members

		private TbAkAktivaLancarColumn column;
		private object value;

		#endregion
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkAktivaLancarEventArgs"/> class
		/// </summary>
		/// <param name="column">The column</param>
		public TbAkAktivaLancarEventArgs(TbAkAktivaLancarColumn column)
		{
			// Value stays null with this constructor, so handlers cannot tell "no value given"
			// from a change to null.
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkAktivaLancarEventArgs"/> class
		/// </summary>
		/// <param name="column">The column</param>
		/// <param name="value">The new value</param>
		public TbAkAktivaLancarEventArgs(TbAkAktivaLancarColumn column, object value)
		{
			// Value is held as object, so value types arrive boxed and handlers must cast by
			// Column.
			this.column = column;
			this.value = value;
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Gets the TbAkAktivaLancarColumn
		/// </summary>
		public TbAkAktivaLancarColumn Column
		{
			get{ return this.column; }
		}
		
		/// <summary>
		/// Gets the new value
		/// </summary>
		public object Value
		{
			get{ return this.value; }
		}
		#endregion

	}
}
