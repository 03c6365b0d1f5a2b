namespace DBtiketTool.Entities
{
	/// <summary>
	/// IComparer for TbKota
	/// </summary>
	public class TbKotaComparer : System.Collections.Generic.IComparer<TbKota>
	{
		/// <summary>
		/// Set to the first column when the parameterless constructor is used.
		/// </summary>
		private TbKotaColumn whichComparison;

		#region Constructors
		public TbKotaComparer ()
		{
			whichComparison = TbKotaColumn.Idkota;
		}
		
		public TbKotaComparer (TbKotaColumn column)
		{
			whichComparison = column;
		}
		#endregion
	
		#region Comparer methods
		
		/// <summary>
		///  Compare two entities for equality.
		/// </summary>
			
		public bool Equals(TbKota a, TbKota b)
		{
			// Equal here means equal on the chosen column only.
			return ( this.Compare(a, b) == 0 );
		}
		
		/// <summary>
		///  Generate a hashcode for a given object.
		/// </summary>
		
		public int GetHashCode(TbKota entity)
		{
			return entity.GetHashCode();
		}
		
		/// <summary>
		///  Comparer method based on the Column
		/// </summary>
		public int Compare (TbKota a, TbKota b)
		{
			// Compares by the property whose name matches the column's enum name.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
		}
		
		#endregion
		
		#region Props
		public TbKotaColumn WhichComparison
		{
			set { whichComparison = value; }
			get { return whichComparison; }
		}
		#endregion
	}
}
