using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;

namespace DBtiketTool.Entities
{
	/// <summary>
	/// Represents a comparer which performs comparisons on TbPelunasanPiut entity's properties
	/// </summary>
	public class TbPelunasanPiutComparer : IComparer<TbPelunasanPiut>
	{
		/// <summary>
		/// Defaults to the first enum member when the parameterless constructor is used, so sorting
		/// still has a column.
		/// </summary>
		private TbPelunasanPiutColumn whichComparison;
		
		///<summary>
		/// Initializes a new instance of the TbPelunasanPiutComparer class.
		///</summary>
		public TbPelunasanPiutComparer()
		{
			this.whichComparison = TbPelunasanPiutColumn.NoBukti;
		}

		///<summary>
		/// Initializes a new instance of the TbPelunasanPiutComparer class.
		/// </summary>
		/// <param name="column">A TbPelunasanPiutColumn that the comparison will be performed.</param>
		public TbPelunasanPiutComparer(TbPelunasanPiutColumn column)
		{
			this.whichComparison = column;
		}
		
		/// <summary>
		/// Compares two TbPelunasanPiut entities to check for equality.
		/// </summary>
		/// <param name="a">First TbPelunasanPiut entity.</param>
		/// <param name="b">Second TbPelunasanPiut entity.</param>
		/// <returns>Returns true if both entities are equal, otherwise false.</returns>
		public bool Equals(TbPelunasanPiut a, TbPelunasanPiut b)
		{
			// Equality here means equal on the chosen column only, so two different records with
			// the same value in that column count as equal.
			return this.Compare(a, b) == 0;
		}
	
		/// <summary>
		/// Method to generate a Hash Code for the TbPelunasanPiut entity.
		/// </summary>
		/// <param name="entity">An instance of TbPelunasanPiut entity.</param>
		/// <returns>Returns the Hash Code for a TbPelunasanPiut entity.</returns>
		public int GetHashCode(TbPelunasanPiut entity)
		{
			// The hash comes from the whole entity, not the chosen column, so it can differ for
			// pairs that Equals reports as equal; keep this in mind before using the comparer as a
			// dictionary key.
			return entity.GetHashCode();
		}

		///<summary>
		/// Compares two TbPelunasanPiut entities to determine the relational state of 
		/// one with respect to another.
		/// </summary>
		/// <param name="a">First TbPelunasanPiut entity.</param>
		/// <param name="b">Second TbPelunasanPiut entity.</param>
		/// <returns>
		/// Returns -1 (Less Than), 0 (Equal To), 1 (Greater Than).
		/// </returns>
		public int Compare(TbPelunasanPiut a, TbPelunasanPiut b)
		{
			int result;
			// The column enum name is used as the property name, so each enum member must spell a
			// property of the entity exactly.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			result = comparer.Compare(a, b); 

			return result;
		}

		///<summary>
		/// Gets or sets a <see cref="TbPelunasanPiutColumn"/> of TbPelunasanPiut entity.
		///</summary>
		public TbPelunasanPiutColumn WhichComparison
		{
			get
			{
				return this.whichComparison;
			}
			set
			{
				this.whichComparison = value;
			}
		}
	}
}
