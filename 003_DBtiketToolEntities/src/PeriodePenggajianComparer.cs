using System;
using System.Collections;
using System.Collections.Generic;

namespace DBtiketTool.Entities
{

	/// <summary>
	/// Type-safe IComparer implementation to compare PeriodePenggajian objects.
	/// </summary>
	public class PeriodePenggajianComparer : IComparer<PeriodePenggajian>
	{
        /// <summary>
        /// Compares the value of a property of the two <see cref="PeriodePenggajian"/> objects and returns a value indicating whether one is less than, equal to, or greater than the other.
        /// </summary>
        /// <param name="a">The PeriodePenggajian object to be compared.</param>
        /// <param name="b">The PeriodePenggajian object to be compared.</param>
        /// <returns>a signed number indicating the relative values of a and b.</returns>
        /// <seealso cref="PeriodePenggajianColumn"/>
		public int Compare(PeriodePenggajian a, PeriodePenggajian b)
		{
			// A new EntityPropertyComparer is built on every call, keyed by the enum member name,
			// so WhichComparison must match a property name of PeriodePenggajian.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		/// <summary>
		/// With no column given, WhichComparison holds the first column, so that column is
		/// compared.
		/// </summary>
		public PeriodePenggajianComparer()
		{
			this.whichComparison = PeriodePenggajianColumn.PeriodePenggajian;
		}

		public PeriodePenggajianComparer(PeriodePenggajianColumn column)
		{
			this.whichComparison = column;
		}
		
		/// <summary>
		/// Gets or sets the property to compare.
		/// </summary>
		public PeriodePenggajianColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
		
		/// <summary>
		/// Equality follows the chosen column only: two records with the same value there count as
		/// equal.
		/// </summary>
		public bool Equals(PeriodePenggajian a, PeriodePenggajian b)
		{
			return (this.Compare(a, b) == 0);
		}
		
		/// <summary>
		/// The hash comes from the entity itself, not from the compared column, so it need not
		/// agree with Equals.
		/// </summary>
		public int GetHashCode(PeriodePenggajian entity)
		{
			return entity.GetHashCode();
		}

		private PeriodePenggajianColumn whichComparison;
	}
}
