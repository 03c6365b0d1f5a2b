using System;
using System.Xml.Serialization;

namespace DBtiketTool.Entities
{
	///<summary>
	/// Represents method that will handle the <see cref="TbPelunasanPiut.ColumnChanging"/> or <see cref="TbPelunasanPiut.ColumnChanged"/> event.
	///</summary>
	public delegate void TbPelunasanPiutEventHandler(object sender, TbPelunasanPiutEventArgs e);

	///<summary>
	/// Provides data for the <see cref="TbPelunasanPiut.ColumnChanging"/> or <see cref="TbPelunasanPiut.ColumnChanged"/> event.
	///</summary>
	public class TbPelunasanPiutEventArgs : System.EventArgs
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="TbPelunasanPiutEventArgs"/> class.
		/// <param name="column">The column that is being changed.</param>
		/// </summary>
		public TbPelunasanPiutEventArgs(TbPelunasanPiutColumn column)
		{
			// Value is left null here, so handlers of this overload see no incoming value.
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbPelunasanPiutEventArgs"/> class.
		/// <param name="column">The column that is being changed.</param>
		/// <param name="value">Value of the column being changed.</param>
		/// </summary>
		public TbPelunasanPiutEventArgs(TbPelunasanPiutColumn column, object value)
		{
			// This overload is the one that carries a value; the entity passes the value held
			// before the assignment, not the new one.
			this.column = column;
            this.value = value;
		}
		
		private TbPelunasanPiutColumn column;
		/// <summary>
		/// Only meaningful for the changing event; for the changed event the entity passes the
		/// value already stored.
		/// </summary>
		private object value;
		
		/// <summary>
		/// Gets the column that is being changed.
		/// </summary>
		public TbPelunasanPiutColumn Column { get { return column; } }

		/// <summary>
		/// Gets value being assigned to the column specified by
		/// the <see cref="Column"/> property. Only valid when handling
		/// <see cref="TbPelunasanPiut.ColumnChanging"/> event.
		/// </summary>
		public object Value { get { return value; } }
	}
}
