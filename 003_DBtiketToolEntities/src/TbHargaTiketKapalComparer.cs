#region using

using System;
using System.Collections;
using System.Collections.Generic;

using DBtiketTool.Entities;

#region 

#endregion

#endregion

namespace DBtiketTool.Entities
{
	///	<summary>
	///	Holds the column and value of a TbHargaTiketKapal event.
	///	</summary>
	public class TbHargaTiketKapalEventArgs : System.EventArgs
	{
		/// <summary>
		/// Set once by a constructor; the class exposes no setters, so the arguments stay fixed
		/// after they are raised.
		/// </summary>
		private TbHargaTiketKapalColumn column;
		private object value;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbHargaTiketKapalEventArgs"/> class.
		/// </summary>
		public TbHargaTiketKapalEventArgs(TbHargaTiketKapalColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbHargaTiketKapalEventArgs"/> class.
		/// </summary>
		public TbHargaTiketKapalEventArgs(TbHargaTiketKapalColumn column, object value)
		{
			this.column = column;
			// Value stays null when the single-argument constructor is used.
			this.value = value;
		}
		
		/// <summary>
		/// Gets the column.
		/// </summary>
		public TbHargaTiketKapalColumn Column
		{
			get { return this.column; }
		}
		
		/// <summary>
		/// Gets the value.
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}
	}

	///	<summary>
	///	A comparer object you can use to manage sorting a collection of TbHargaTiketKapal objects
	///	</summary>
	public class TbHargaTiketKapalComparer : IComparer<TbHargaTiketKapal>
	{
		/// <summary>
		/// Set to the first column when the parameterless constructor is used.
		/// </summary>
		private TbHargaTiketKapalColumn whichComparison;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbHargaTiketKapalComparer"/> class.
		/// </summary>
		public TbHargaTiketKapalComparer()
		{
			this.whichComparison = TbHargaTiketKapalColumn.Kode;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbHargaTiketKapalComparer"/> class.
		/// </summary>
		public TbHargaTiketKapalComparer(TbHargaTiketKapalColumn column)
		{
			this.whichComparison = column;
		}
		
		///	<summary>
		/// IComparer&lt;TbHargaTiketKapal&gt; Members
		///	</summary>
		public bool Equals(TbHargaTiketKapal a, TbHargaTiketKapal b)
		{
			// Equality means the selected column compares equal, not that the two records are the
			// same row.
			return this.Compare(a, b) == 0;
		}
		
		///	<summary>
		/// IComparer&lt;TbHargaTiketKapal&gt; Members
		///	</summary>
		public int GetHashCode(TbHargaTiketKapal entity)
		{
			// Delegates to the entity's own hash, which need not agree with Equals above; avoid
			// using this comparer as a dictionary key comparer.
			return entity.GetHashCode();
		}

		///	<summary>
		/// Compare Method
		///	</summary>
		public int Compare(TbHargaTiketKapal a, TbHargaTiketKapal b)
		{
			// A new EntityPropertyComparer is built on every call, keyed by the column enum's
			// name, so the enum member names must match TbHargaTiketKapal property names.
			EntityPropertyComparer c = new EntityPropertyComparer(this.whichComparison.ToString());
			return c.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets the which comparison.
		/// </summary>
		/// <value>The which comparison.</value>
		public TbHargaTiketKapalColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}

		
		
	}//End Comparer Class
}//End Namespace
