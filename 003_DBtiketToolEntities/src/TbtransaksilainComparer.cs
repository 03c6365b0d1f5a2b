#region using

using System;
using System.Collections;
using System.Collections.Generic;

using DBtiketTool.Entities;

#region 

#endregion

#endregion

namespace DBtiketTool.Entities
{
	///	<summary>
	///	A comparer object you can use to manage sorting a collection of Tbtransaksilain objects
	///	</summary>
	public class TbtransaksilainComparer : IComparer<Tbtransaksilain>
	{
		/// <summary>
		/// Set to the first column when the parameterless constructor is used.
		/// </summary>
		private TbtransaksilainColumn whichComparison;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbtransaksilainComparer"/> class.
		/// </summary>
		public TbtransaksilainComparer()
		{
			this.whichComparison = TbtransaksilainColumn.Idtransaksi;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbtransaksilainComparer"/> class.
		/// </summary>
		public TbtransaksilainComparer(TbtransaksilainColumn column)
		{
			this.whichComparison = column;
		}
		
		///	<summary>
		/// IComparer&lt;Tbtransaksilain&gt; Members
		///	</summary>
		public bool Equals(Tbtransaksilain a, Tbtransaksilain b)
		{
			// Equality means the selected column compares equal, not that the two records are the
			// same row.
			return this.Compare(a, b) == 0;
		}
		
		///	<summary>
		/// IComparer&lt;Tbtransaksilain&gt; Members
		///	</summary>
		public int GetHashCode(Tbtransaksilain entity)
		{
			// Delegates to the entity's own hash, which need not agree with Equals above; avoid
			// using this comparer as a dictionary key comparer.
			return entity.GetHashCode();
		}

		///	<summary>
		/// Compare Method
		///	</summary>
		public int Compare(Tbtransaksilain a, Tbtransaksilain b)
		{
			// A new EntityPropertyComparer is built on every call, keyed by the column enum's
			// name, so the enum member names must match Tbtransaksilain property names.
			EntityPropertyComparer c = new EntityPropertyComparer(this.whichComparison.ToString());
			return c.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets the which comparison.
		/// </summary>
		/// <value>The which comparison.</value>
		public TbtransaksilainColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}

		
		
	}//End Comparer Class
}//End Namespace
