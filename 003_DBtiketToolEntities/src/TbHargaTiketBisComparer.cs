using System.Collections;
using System.Collections.Generic;

namespace DBtiketTool.Entities
{
	///<summary>
	/// Compares one instance of TbHargaTiketBis to another
	///</summary>
	public class TbHargaTiketBisComparer : IComparer<TbHargaTiketBis>
	{
		#region Private Members
		
		/// <summary>
		/// Defaults to the first enum value when the parameterless constructor is used.
		/// </summary>
		private TbHargaTiketBisColumn whichComparison;
		
		#endregion Private Members
		
		#region CTOR
		
		/// <summary>
		///  Initializes a new instance of the TbHargaTiketBisComparer class.
		/// </summary>
      	public TbHargaTiketBisComparer()
      	{
			whichComparison = TbHargaTiketBisColumn.Kode;
      	}

      	/// <summary>
        	/// Initializes a new instance of the TbHargaTiketBisComparer class.
		/// </summary>
      	public TbHargaTiketBisComparer(TbHargaTiketBisColumn column)
      	{
			whichComparison = column;
      	}
      	
      	#endregion CTOR
		
		#region IComparer<TbHargaTiketBis> Members
		/// <exclude/>
		public bool Equals(TbHargaTiketBis a, TbHargaTiketBis b)
		{
			// Two records count as equal when the chosen field compares equal, not when they are
			// the same instance.
			return this.Compare(a, b) == 0;
		}
		
		/// <exclude/>
		public int GetHashCode(TbHargaTiketBis entity)
		{
            // Throws on a null entity. Hashing the entity does not follow the field comparison, so
            // equal-comparing records may hash differently.
            return entity.GetHashCode();
		}

		/// <summary>
		/// Compares two instances of TbHargaTiketBis and returns an integer that indicates
		/// whether the first instance is less than, equal to, or greater than the 
		/// second instance.
		/// </summary>
		public int Compare(TbHargaTiketBis a, TbHargaTiketBis b)
		{
			// The column enum's name is used as the property name, so enum names must match
			// property names.
			EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());
			return epc.Compare(a, b);
		}

		/// <summary>
		/// Gets or sets an enum indicating which property comparison is desired.
		/// </summary>
		public TbHargaTiketBisColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
		#endregion IComparer<TbHargaTiketBis> Members
	}
}
