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
	///	A comparer object you can use to manage sorting a collection of TbAkSaldoNormal objects
	///	</summary>
	public class TbAkSaldoNormalComparer : IComparer<TbAkSaldoNormal>
	{
		/// <summary>
		/// Set to the first column when the parameterless constructor is used.
		/// </summary>
		private TbAkSaldoNormalColumn whichComparison;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkSaldoNormalComparer"/> class.
		/// </summary>
		public TbAkSaldoNormalComparer()
		{
			this.whichComparison = TbAkSaldoNormalColumn.Tgl;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAkSaldoNormalComparer"/> class.
		/// </summary>
		public TbAkSaldoNormalComparer(TbAkSaldoNormalColumn column)
		{
			this.whichComparison = column;
		}
		
		///	<summary>
		/// IComparer&lt;TbAkSaldoNormal&gt; Members
		///	</summary>
		public bool Equals(TbAkSaldoNormal a, TbAkSaldoNormal b)
		{
			// Equality means the selected column compares equal, not that the two records are the
			// same row.
			return this.Compare(a, b) == 0;
		}
		
		///	<summary>
		/// IComparer&lt;TbAkSaldoNormal&gt; Members
		///	</summary>
		public int GetHashCode(TbAkSaldoNormal entity)
		{
			// Delegates to the entity's own hash, which need not agree with Equals above; avoid
			// using this comparer as a dictionary key comparer.
			return entity.GetHashCode();
		}

		///	<summary>
		/// Compare Method
		///	</summary>
		public int Compare(TbAkSaldoNormal a, TbAkSaldoNormal b)
		{
			// A new EntityPropertyComparer is built on every call, keyed by the column enum's
			// name, so the enum member names must match TbAkSaldoNormal property names.
			EntityPropertyComparer c = new EntityPropertyComparer(this.whichComparison.ToString());
			return c.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets the which comparison.
		/// </summary>
		/// <value>The which comparison.</value>
		public TbAkSaldoNormalColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}

		
		
	}//End Comparer Class
}//End Namespace
