/*
 * Sorts TbAkPostLabarugiNeraca records by one chosen column, NoAkun by default. Each Compare call
 * passes the selected column's enum name to a new EntityPropertyComparer, and Equals reports true
 * when Compare returns zero.
 */
namespace DBtiketTool.Entities {

	///<summary>
	/// An <see cref="System.Collections.Generic.IComparer"/> implementation that pertains to <see cref="TbAkPostLabarugiNeracaBase"/> objects.
	///</summary>
	public class TbAkPostLabarugiNeracaComparer : System.Collections.Generic.IComparer<TbAkPostLabarugiNeraca>
	{		
		TbAkPostLabarugiNeracaColumn whichComparison;
			
		/// <summary>
		/// Sets whichComparison to the first column.
		/// </summary>
		public TbAkPostLabarugiNeracaComparer() 
		{
			whichComparison = TbAkPostLabarugiNeracaColumn.NoAkun;
		}

		public TbAkPostLabarugiNeracaComparer(TbAkPostLabarugiNeracaColumn column) 
		{
			whichComparison = column;
		}
		
		public bool Equals(TbAkPostLabarugiNeraca a, TbAkPostLabarugiNeraca b)
		{
			return Compare(a, b) == 0;
		}
		
		public int GetHashCode(TbAkPostLabarugiNeraca entity)
		{
			// The entity's own hash code is used here; a null entity throws
			// NullReferenceException.
			return entity.GetHashCode();
		}
		
		public int Compare(TbAkPostLabarugiNeraca a, TbAkPostLabarugiNeraca b)
		{
			// The comparer is rebuilt on each call, so an update to WhichComparison changes the
			// order from the next comparison on.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		public TbAkPostLabarugiNeracaColumn WhichComparison 
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
}
