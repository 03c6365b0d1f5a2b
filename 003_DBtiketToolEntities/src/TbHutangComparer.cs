/*
 * Defines event data that carries a TbHutang column and an optional value, and a comparer that
 * orders TbHutang entities by a single column. The comparer passes the column's enum name to
 * EntityPropertyComparer as a property name, and it uses NoBukti when no column is given.
 */
using System;
using DBtiketTool.Entities;

namespace DBtiketTool.Entities
{
	#region TbHutangEventArgs
	public class TbHutangEventArgs : System.EventArgs
	{
		private TbHutangColumn column;
		private object value;
		
		public TbHutangEventArgs(TbHutangColumn column)
		{
			this.column = column;
		}
		
		public TbHutangEventArgs(TbHutangColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		public TbHutangColumn Column
		{
			get { return column; }
		}
		
		public object Value
		{
			get { return this.value; }
		}
	}
	#endregion

	#region TbHutangComparer
	public class TbHutangComparer : System.Collections.Generic.IComparer<TbHutang>
	{
		TbHutangColumn whichComparison;
		/// <summary>
		/// With no column given, comparison uses the first column.
		/// </summary>
		public TbHutangComparer()
		{
			this.whichComparison = TbHutangColumn.NoBukti;
		}
		public TbHutangComparer(TbHutangColumn column)
		{
			this.whichComparison = column;
		}
		
		#region IComparer<TbHutang> Members
		/// <summary>
		/// Two entities count as equal when only the chosen column compares equal. For example,
		/// under the default comparer, two rows with the same NoBukti are equal.
		/// </summary>
		public bool Equals(TbHutang a, TbHutang b)
		{
			return (Compare(a, b) == 0);
		}
		
		public int GetHashCode(TbHutang entity)
		{
			return entity.GetHashCode();
		}
		
		public int Compare(TbHutang a, TbHutang b)
		{
			// A new EntityPropertyComparer is built on each call, so a change made through
			// WhichComparison takes effect on the next comparison.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
			
		}
		
		public TbHutangColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
		#endregion
	}
	#endregion
}
