#region Using directives

using System.Collections;
using System.Collections.Generic;

#endregion

namespace DBtiketTool.Entities
{
	#region TbJualTiketPesawatComparer

	/// <summary>
	/// Comparer to use when sorting a list of TbJualTiketPesawat based on a particular column.
	/// </summary>
	public class TbJualTiketPesawatComparer : System.Collections.Generic.IComparer<TbJualTiketPesawat>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="TbJualTiketPesawatComparer"/> class.
		/// </summary>
		public TbJualTiketPesawatComparer()
		{
			this.whichComparison = TbJualTiketPesawatColumn.NoBooking;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbJualTiketPesawatComparer"/> class.
		/// </summary>
		public TbJualTiketPesawatComparer(TbJualTiketPesawatColumn column)
		{
			// With the parameterless constructor the column is the first one until
			// WhichComparison is set.
			this.whichComparison = column;	
		}

		#region IComparer<TbJualTiketPesawat> Members

		/// <summary>
		/// Determines whether the specified objects are equal.
		/// </summary>
		public bool Equals(TbJualTiketPesawat a, TbJualTiketPesawat b)
		{
			// Equality here means only that the chosen column compares equal, so two different
			// records can be "equal".
			return (this.Compare(a, b) == 0);
		}
		
		/// <summary>
		/// Returns a hash code for the specified object.
		/// </summary>
		public int GetHashCode(TbJualTiketPesawat entity)
		{
			// Uses the entity's own hash, which does not follow the column-based Equals above.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Compares the two TbJualTiketPesawat objects.
		/// </summary>
		public int Compare(TbJualTiketPesawat a, TbJualTiketPesawat b)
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
		public TbJualTiketPesawatColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
		TbJualTiketPesawatColumn whichComparison;
	}

	#endregion
}
