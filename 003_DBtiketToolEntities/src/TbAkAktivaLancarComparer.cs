#region Using Directives

using System.Collections;
using System.Collections.Generic;

#endregion

namespace DBtiketTool.Entities
{
	/// <summary>
	/// Compares TbAkAktivaLancar entities by a selected column.
	/// </summary>
	public class TbAkAktivaLancarComparer : IComparer<TbAkAktivaLancar>
	{
		#region Private Members

		private TbAkAktivaLancarColumn whichComparison;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkAktivaLancarComparer"/> class
		/// </summary>
		public TbAkAktivaLancarComparer()
		{
			this.whichComparison = TbAkAktivaLancarColumn.NoBukti;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkAktivaLancarComparer"/> class
		/// </summary>
		/// <param name="column">The TbAkAktivaLancarColumn enum value to use for the comparison properties.</param>
		public TbAkAktivaLancarComparer(TbAkAktivaLancarColumn column)
		{
			// With the parameterless constructor this is the first column until
			// WhichComparison is set.
			this.whichComparison = column;
		}

		#endregion
		
		#region IComparer<TbAkAktivaLancar> Members

		/// <summary>
		/// Determines whether the specified objects are equal.
		/// </summary>
		/// <param name="a">The first object of type <typeparamref name="TbAkAktivaLancar"/> to compare.</param>
		/// <param name="b">The second object of type <typeparamref name="TbAkAktivaLancar"/> to compare.</param>
		/// <returns>true if the specified objects are equal; otherwise, false.</returns>
		public bool Equals(TbAkAktivaLancar a, TbAkAktivaLancar b)
		{
			// Equality here means equal in the selected column only, so two different records with
			// the same value in that column count as equal.
			return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// Returns a hash code for the specified object.
		/// </summary>
		/// <param name="entity">The TbAkAktivaLancar for which a hash code is to be returned.</param>
		/// <returns>A hash code for the specified object.</returns>
		public int GetHashCode(TbAkAktivaLancar entity)
		{
			// This hash ignores the selected column, so records that Equals treats as equal can
			// hash differently; it does not pair with Equals for hashed lookups.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares two objects and returns a value indicating whether one is less than, equal to, or greater than the other.
		/// </summary>
		/// <param name="a">The first object of type <typeparamref name="TbAkAktivaLancar"/> to compare.</param>
		/// <param name="b">The second object of type <typeparamref name="TbAkAktivaLancar"/> to compare.</param>
		/// <returns>A signed integer that indicates the relative values of a and b, as shown in the following table.</returns>
		/// <remarks>
		/// Value Meaning Less than zero a is less than b. Zero a equals b. Greater than zero a is greater than b
		/// </remarks>
		public int Compare(TbAkAktivaLancar a, TbAkAktivaLancar b)
		{
			// The column enum's name is passed as the property name, so each enum member must
			// match a property of the entity exactly or the comparison cannot resolve it.
			EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());
			return epc.Compare(a, b);
		}
		#endregion
		
		#region Public Properties
		/// <summary>
		/// Gets or sets which comparison to perform.
		/// </summary>
		public TbAkAktivaLancarColumn WhichComparison
		{
			get { return this.whichComparison; }
			// Changing this mid-sort changes the ordering rule under the sort, so set it before
			// sorting begins.
			set { this.whichComparison = value; }
		}
		#endregion
	}
}
