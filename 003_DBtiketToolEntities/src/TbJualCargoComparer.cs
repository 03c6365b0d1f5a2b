namespace DBtiketTool.Entities {

	///<summary>
	/// An <see cref="System.Collections.Generic.IComparer"/> implementation that pertains to <see cref="TbJualCargoBase"/> objects.
	///</summary>
	public class TbJualCargoComparer : System.Collections.Generic.IComparer<TbJualCargo>
	{		
		TbJualCargoColumn whichComparison;
			
		/// <summary>
		/// Sets whichComparison to the first column.
		/// </summary>
		public TbJualCargoComparer() 
		{
			whichComparison = TbJualCargoColumn.Idtran;
		}

		public TbJualCargoComparer(TbJualCargoColumn column) 
		{
			whichComparison = column;
		}
		
		/// <summary>
		/// Equal here means equal in the chosen column only.
		/// </summary>
		public bool Equals(TbJualCargo a, TbJualCargo b)
		{
			return Compare(a, b) == 0;
		}
		
		public int GetHashCode(TbJualCargo entity)
		{
			return entity.GetHashCode();
		}
		
		public int Compare(TbJualCargo a, TbJualCargo b)
		{
			// The enum name is used as the property name to compare.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		public TbJualCargoColumn WhichComparison 
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
}
