#region Using directives

using System.Collections;
using System.Collections.Generic;

#endregion

namespace DBtiketTool.Entities
{
	#region TbPelunasanHutangComparer

	/// <summary>
	/// Comparer to use when sorting a list of TbPelunasanHutang based on a particular column.
	/// </summary>
	public class TbPelunasanHutangComparer : System.Collections.Generic.IComparer<TbPelunasanHutang>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="TbPelunasanHutangComparer"/> class.
		/// </summary>
		public TbPelunasanHutangComparer()
		{
			this.whichComparison = TbPelunasanHutangColumn.NoBukti;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbPelunasanHutangComparer"/> class.
		/// </summary>
		public TbPelunasanHutangComparer(TbPelunasanHutangColumn column)
		{
			// With the parameterless constructor the column is the first one until
			// WhichComparison is set.
			this.whichComparison = column;	
		}

		#region IComparer<TbPelunasanHutang> Members

		/// <summary>
		/// Determines whether the specified objects are equal.
		/// </summary>
		public bool Equals(TbPelunasanHutang a, TbPelunasanHutang b)
		{
			// Equality here means only that the chosen column compares equal, so two different
			// records can be "equal".
			return (this.Compare(a, b) == 0);
		}
		
		/// <summary>
		/// Returns a hash code for the specified object.
		/// </summary>
		public int GetHashCode(TbPelunasanHutang entity)
		{
			// Uses the entity's own hash, which does not follow the column-based Equals above.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Compares the two TbPelunasanHutang objects.
		/// </summary>
		public int Compare(TbPelunasanHutang a, TbPelunasanHutang b)
		{
		    // The column is matched to a property by its enum name, so enum members must keep the
		    // same names as the entity properties. A new comparer is built on every call.
		    EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
	        return comparer.Compare(a, b);
		}

		#endregion

		/// <summary>
		/// Gets or sets the whichComparison.
		/// </summary>
		public TbPelunasanHutangColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
		TbPelunasanHutangColumn whichComparison;
	}

	#endregion
}
