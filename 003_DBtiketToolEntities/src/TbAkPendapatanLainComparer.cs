/*
 * Sorts TbAkPendapatanLain records by one chosen column, NoBukti unless another is passed in.
 * Compare hands that column's enum name to an EntityPropertyComparer, and Equals counts a zero
 * result from Compare as equal.
 */
namespace DBtiketTool.Entities {

	///<summary>
	/// An <see cref="System.Collections.Generic.IComparer"/> implementation that pertains to <see cref="TbAkPendapatanLainBase"/> objects.
	///</summary>
	public class TbAkPendapatanLainComparer : System.Collections.Generic.IComparer<TbAkPendapatanLain>
	{		
		TbAkPendapatanLainColumn whichComparison;
			
		/// <summary>
		/// Sets whichComparison to the first column.
		/// </summary>
		public TbAkPendapatanLainComparer() 
		{
			whichComparison = TbAkPendapatanLainColumn.NoBukti;
		}

		public TbAkPendapatanLainComparer(TbAkPendapatanLainColumn column) 
		{
			whichComparison = column;
		}
		
		public bool Equals(TbAkPendapatanLain a, TbAkPendapatanLain b)
		{
			return Compare(a, b) == 0;
		}
		
		public int GetHashCode(TbAkPendapatanLain entity)
		{
			return entity.GetHashCode();
		}
		
		public int Compare(TbAkPendapatanLain a, TbAkPendapatanLain b)
		{
			// A new comparer is built on every call, so a change to WhichComparison applies from
			// the next comparison.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		public TbAkPendapatanLainColumn WhichComparison 
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
}
