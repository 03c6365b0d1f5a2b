namespace DBtiketTool.Entities {

	///<summary>
	/// An <see cref="System.Collections.Generic.IComparer"/> implementation that pertains to <see cref="TbAkStatusBase"/> objects.
	///</summary>
	public class TbAkStatusComparer : System.Collections.Generic.IComparer<TbAkStatus>
	{		
		TbAkStatusColumn whichComparison;
			
		/// <summary>
		/// Sets whichComparison to the first column.
		/// </summary>
		public TbAkStatusComparer() 
		{
			whichComparison = TbAkStatusColumn.EntryNum;
		}

		public TbAkStatusComparer(TbAkStatusColumn column) 
		{
			whichComparison = column;
		}
		
		/// <summary>
		/// Equal here means equal in the chosen column only.
		/// </summary>
		public bool Equals(TbAkStatus a, TbAkStatus b)
		{
			return Compare(a, b) == 0;
		}
		
		public int GetHashCode(TbAkStatus entity)
		{
			return entity.GetHashCode();
		}
		
		public int Compare(TbAkStatus a, TbAkStatus b)
		{
			// The enum name is used as the property name to compare.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		public TbAkStatusColumn WhichComparison 
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
}
