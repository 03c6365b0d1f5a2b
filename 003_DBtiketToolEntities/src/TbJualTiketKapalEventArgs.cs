using System;

namespace DBtiketTool.Entities
{
	/// <summary>
	///		Provides data for the <see cref="TbJualTiketKapal"/> entity events.
	/// </summary>
	public class TbJualTiketKapalEventArgs : System.EventArgs
	{
		private TbJualTiketKapalColumn column;
		private object value;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbJualTiketKapalEventArgs"/> class.
		/// </summary>
		public TbJualTiketKapalEventArgs(TbJualTiketKapalColumn column)
		{
			// Value stays null here, so handlers cannot tell a change to null from a column-only
			// notification.
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbJualTiketKapalEventArgs"/> class.
		/// </summary>
		public TbJualTiketKapalEventArgs(TbJualTiketKapalColumn column, object value)
		{
			// Value is the new value being set; it is stored as given, with no type check against
			// the column.
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the name of the column being changed.
		/// </summary>
		/// <value>The column.</value>
		public TbJualTiketKapalColumn Column{ get{return column;}}
		/// <summary>
		/// Gets the new value being set.
		/// </summary>
		/// <value>The value.</value>
		public object Value{get{return value;}}
	}
}
