/*
 * Sorts Transaksiagen records by one chosen column, NoTrans by default. Compare sends that
 * column's enum name to a new EntityPropertyComparer, and Equals returns true when Compare returns
 * zero.
 */
namespace DBtiketTool.Entities {

	///<summary>
	/// An <see cref="System.Collections.Generic.IComparer"/> implementation that pertains to <see cref="TransaksiagenBase"/> objects.
	///</summary>
	public class TransaksiagenComparer : System.Collections.Generic.IComparer<Transaksiagen>
	{		
		TransaksiagenColumn whichComparison;
			
		/// <summary>
		/// Sets whichComparison to the first column.
		/// </summary>
		public TransaksiagenComparer() 
		{
			whichComparison = TransaksiagenColumn.NoTrans;
		}

		public TransaksiagenComparer(TransaksiagenColumn column) 
		{
			whichComparison = column;
		}
		
		public bool Equals(Transaksiagen a, Transaksiagen b)
		{
			return Compare(a, b) == 0;
		}
		
		public int GetHashCode(Transaksiagen entity)
		{
			return entity.GetHashCode();
		}
		
		public int Compare(Transaksiagen a, Transaksiagen b)
		{
			// The comparer is created afresh on each call, so a change to WhichComparison is
			// picked up by the next comparison.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		public TransaksiagenColumn WhichComparison 
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
}
