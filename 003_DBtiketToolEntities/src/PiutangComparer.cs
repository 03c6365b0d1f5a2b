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
	///	Holds the column and value of a Piutang event.
	///	</summary>
	public class PiutangEventArgs : System.EventArgs
	{
		/// <summary>
		/// Set once by a constructor; the class exposes no setters.
		/// </summary>
		private PiutangColumn column;
		private object value;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PiutangEventArgs"/> class.
		/// </summary>
		public PiutangEventArgs(PiutangColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PiutangEventArgs"/> class.
		/// </summary>
		public PiutangEventArgs(PiutangColumn column, object value)
		{
			this.column = column;
			// Value stays null when the single-argument constructor is used.
			this.value = value;
		}
		
		/// <summary>
		/// Gets the column.
		/// </summary>
		public PiutangColumn Column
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
	///	A comparer object you can use to manage sorting a collection of Piutang objects
	///	</summary>
	public class PiutangComparer : IComparer<Piutang>
	{
		/// <summary>
		/// Set to the lowest defined column when the parameterless constructor is used.
		/// </summary>
		private PiutangColumn whichComparison;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PiutangComparer"/> class.
		/// </summary>
		public PiutangComparer()
		{
			this.whichComparison = PiutangColumn.Idtrans;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PiutangComparer"/> class.
		/// </summary>
		public PiutangComparer(PiutangColumn column)
		{
			this.whichComparison = column;
		}
		
		///	<summary>
		/// IComparer&lt;Piutang&gt; Members
		///	</summary>
		public bool Equals(Piutang a, Piutang b)
		{
			// Equality means the selected column compares equal, not that the two records are the
			// same row.
			return this.Compare(a, b) == 0;
		}
		
		///	<summary>
		/// IComparer&lt;Piutang&gt; Members
		///	</summary>
		public int GetHashCode(Piutang entity)
		{
			// Delegates to the entity's own hash, which need not agree with Equals above.
			return entity.GetHashCode();
		}

		///	<summary>
		/// Compare Method
		///	</summary>
		public int Compare(Piutang a, Piutang b)
		{
			// A new EntityPropertyComparer is built on every call, keyed by the column enum's
			// name, so the enum member names must match Piutang property names.
			EntityPropertyComparer c = new EntityPropertyComparer(this.whichComparison.ToString());
			return c.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets the which comparison.
		/// </summary>
		/// <value>The which comparison.</value>
		public PiutangColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}

		
		
	}//End Comparer Class
}//End Namespace
