using System;
using System.Xml.Serialization;
using System.Collections.Generic; // IComparer


namespace DBtiketTool.Entities
{	
	/// <summary>
	/// Sorts records by the single column held in WhichComparison; the parameterless constructor
	/// sets it to the first column.
	/// </summary>
	public class TbAkPostNeracaComparer : IComparer<TbAkPostNeraca>
	{
		#region Constructors 
		/// <summary>
		/// Samples the Comparison Constructor
		/// </summary>
		public TbAkPostNeracaComparer()
		{
			whichComparison = TbAkPostNeracaColumn.NoAkun;
		}


		/// <summary>
		/// Samples the Comparison Constructor
		/// </summary>
		public TbAkPostNeracaComparer(TbAkPostNeracaColumn column)
		{
			whichComparison = column;
		}
		#endregion
		
		#region IComparer<TbAkPostNeraca> Members
		/// <summary>
		/// Partial Comparisons
		/// </summary>
		public bool Equals(TbAkPostNeraca a, TbAkPostNeraca b)
		{
			// Equality here means equal only on the chosen column, so two different records can
			// compare equal.
			return ((IComparer<TbAkPostNeraca>)this).Compare(a, b) == 0;
		}

		/// <summary>
		/// Hash for the Comparison
		/// </summary>
		public int GetHashCode(TbAkPostNeraca entity)
		{
			// Hashes the whole entity, not the chosen column, so records equal by Equals may still
			// hash differently.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compare
		/// </summary>
		public int Compare(TbAkPostNeraca a, TbAkPostNeraca b)
		{
			// The column enum's name is passed as the property name to compare, so enum members
			// must match property names exactly.
			EntityPropertyComparer sorter = new EntityPropertyComparer(whichComparison.ToString());
			return sorter.Compare(a, b);
		}
		#endregion
		
		#region Properties 
		/// <summary>
		/// Gets or sets the WhichComparison property value.
		/// </summary>
		/// <value>The WhichComparison value.</value>
		public TbAkPostNeracaColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
		#endregion
		
		#region Data Members
		
		TbAkPostNeracaColumn whichComparison;
		#endregion
	}
}
