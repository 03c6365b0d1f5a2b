using System;
using System.Collections.Generic; // IComparer

using System.Xml.Serialization;

namespace DBtiketTool.Entities
{
	/// <summary>
	/// Event data naming which column changed and, when given, the value it now holds.
	/// </summary>
	public class TbAkPostNeracaEventArgs : EventArgs
	{	
		/// <summary>
		/// Gets the Column property value.
		/// </summary>
		/// <value>The Column value.</value>
		public TbAkPostNeracaColumn Column
		{
			get { return column; }
		}
	
		/// <summary>
		/// Gets the Value property value.
		/// </summary>
		/// <value>The Value value.</value>
		public object Value
		{
			get { return value; }
		}
	
		#region Constructors 
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkPostNeracaEventArgs"/> class.
		/// </summary>
		public TbAkPostNeracaEventArgs(TbAkPostNeracaColumn column)
		{
			// Value is left null with this constructor, so handlers cannot tell a null value from
			// an omitted one.
			this.column = column;
		}
	
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkPostNeracaEventArgs"/> class.
		/// </summary>
		public TbAkPostNeracaEventArgs(TbAkPostNeracaColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		#endregion
		
		#region Data Members 
		
		TbAkPostNeracaColumn column;
		object value;
		#endregion
	}
}
