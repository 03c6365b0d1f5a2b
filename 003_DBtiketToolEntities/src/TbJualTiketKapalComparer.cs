using System.Collections.Generic;
using System.Data.SqlClient;

namespace DBtiketTool.Entities
{
	/// <summary>
	/// 	The default comparer class for the TbJualTiketKapal entity.
	/// </summary>
	public class TbJualTiketKapalComparer : IComparer<TbJualTiketKapal>
	{
		/// <summary>
		/// Without the column constructor or a WhichComparison assignment, this holds the first
		/// column.
		/// </summary>
		TbJualTiketKapalColumn whichComparison;
		
		/// <summary>
		/// 	Initializes a new instance of the TbJualTiketKapalComparer class.
		/// </summary>
		public TbJualTiketKapalComparer()
		{
			this.whichComparison = TbJualTiketKapalColumn.NoBooking;
		}

		/// <summary>
		/// 	Initializes a new instance of the TbJualTiketKapalComparer class.
		/// </summary>
		public TbJualTiketKapalComparer(TbJualTiketKapalColumn column)
		{
			this.whichComparison = column;
		}
		
		#region IComparer<TbJualTiketKapal> Members
	
		/// <summary>
		/// 	Determines whether the specified TbJualTiketKapal objects are equal.
		/// </summary>
		/// <param name="a">The first object to compare.</param>
		/// <param name="b">The second object to compare.</param>
		/// <returns>true if the specified objects are equal, otherwise false.</returns>
		public bool Equals(TbJualTiketKapal a, TbJualTiketKapal b)
		{
			// Equality means equal in the chosen column only, so two different records with the
			// same value count as equal.
			return Compare(a,b) == 0;
		}
		
		/// <summary>
		///		Gets a hash code for the entity.
		///	</summary>
		/// <param name="entity">TbJualTiketKapal entity</param>
		public int GetHashCode(TbJualTiketKapal entity)
		{
			// The hash comes from the whole entity, not the compared column, so it can differ for
			// two records Equals calls equal.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// 	Compares the entities using the specified TbJualTiketKapalColumn.
		/// </summary>
		/// <param name="a">TbJualTiketKapalColumn</param>
		/// <param name="b">TbJualTiketKapalColumn</param>
		public int Compare(TbJualTiketKapal a, TbJualTiketKapal b)
		{
			// The column name is passed as text, so the enum member names must match entity
			// property names.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString() );
			return comparer.Compare(a,b);
		}
		
		/// <summary>
		/// 	Property comparison enum
		/// </summary>
		public TbJualTiketKapalColumn WhichComparison
		{
			get { return whichComparison; }
			set { this.whichComparison = value; }
		}
		#endregion
	}
}
