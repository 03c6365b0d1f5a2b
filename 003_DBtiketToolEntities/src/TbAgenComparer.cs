namespace DBtiketTool.Entities {

	///<summary>
	/// An <see cref="System.Collections.Generic.IComparer"/> implementation that pertains to <see cref="TbAgenBase"/> objects.
	///</summary>
	public class TbAgenComparer : System.Collections.Generic.IComparer<TbAgen>
	{		
		TbAgenColumn whichComparison;
			
		/// <summary>
		/// Sets whichComparison to the first column, so records are sorted by that column.
		/// </summary>
		public TbAgenComparer() 
		{
			whichComparison = TbAgenColumn.IdAgen;
		}

		public TbAgenComparer(TbAgenColumn column) 
		{
			whichComparison = column;
		}
		
		/// <summary>
		/// Two agents count as equal when the chosen column compares equal, even if they are
		/// different records.
		/// </summary>
		public bool Equals(TbAgen a, TbAgen b)
		{
			return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Uses the entity's own hash, which ignores the chosen column, so this does not follow the
		/// same rule as Equals.
		/// </summary>
		public int GetHashCode(TbAgen entity)
		{
			return entity.GetHashCode();
		}
		
		public int Compare(TbAgen a, TbAgen b)
		{
			// The column is passed by its enum name, so each enum member name must match a
			// property name on the entity.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		public TbAgenColumn WhichComparison 
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
}
