/*
 * Sorts TbJualTiketKaDetil records by one selected column, IdDetil unless the constructor gets
 * another. Compare passes the column's enum name to an EntityPropertyComparer, and Equals treats a
 * zero result as equality.
 */
namespace DBtiketTool.Entities {

	///<summary>
	/// An <see cref="System.Collections.Generic.IComparer"/> implementation that pertains to <see cref="TbJualTiketKaDetilBase"/> objects.
	///</summary>
	public class TbJualTiketKaDetilComparer : System.Collections.Generic.IComparer<TbJualTiketKaDetil>
	{		
		TbJualTiketKaDetilColumn whichComparison;
			
		/// <summary>
		/// Sets whichComparison to the first column.
		/// </summary>
		public TbJualTiketKaDetilComparer() 
		{
			whichComparison = TbJualTiketKaDetilColumn.IdDetil;
		}

		public TbJualTiketKaDetilComparer(TbJualTiketKaDetilColumn column) 
		{
			whichComparison = column;
		}
		
		public bool Equals(TbJualTiketKaDetil a, TbJualTiketKaDetil b)
		{
			return Compare(a, b) == 0;
		}
		
		public int GetHashCode(TbJualTiketKaDetil entity)
		{
			return entity.GetHashCode();
		}
		
		public int Compare(TbJualTiketKaDetil a, TbJualTiketKaDetil b)
		{
			// The property name comes from the enum member's name, so ToString of
			// TbJualTiketKaDetilColumn.IdDetil gives IdDetil.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		public TbJualTiketKaDetilColumn WhichComparison 
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
}
