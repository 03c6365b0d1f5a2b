using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace DBtiketTool.Entities
{
	#region TbTravelComparer
	/// <summary>
	/// This class is an implementation of the 'IComparer' interface.
	/// The comparer is passed in TList to perform comparison when sorting a TList as follows:-
	/// 
	/// TbTravelComparer myComparer = new TbTravelComparer();
	/// myComparer.WhichComparison = TbTravelColumn.XYZ;
	/// myTbTravelTList.Sort( myComparer );
	/// 
	/// myTbTravelTList will now be sorted in the same order as the XYZ column.
	/// 
	/// NOTE: When using the Compare() method you MUST set the WhichComparison property accordingly.
	///	
	/// </summary>
	[Serializable]
	public class TbTravelComparer : System.Collections.Generic.IComparer<TbTravel>
	{
		#region Comparer delegates
		/// <summary>
		/// The parameterless constructor sets the first column, so a comparer built with no argument
		/// sorts by that column.
		/// </summary>
		private TbTravelColumn whichComparison;
		#endregion
		#region Constructors
		public TbTravelComparer()
		{
			this.whichComparison = TbTravelColumn.IdTravel;
		}
		
		public TbTravelComparer(TbTravelColumn column)
		{		
			this.whichComparison = column;
		}
		#endregion
		
		#region IEqualityComparer<TbTravel>
		public bool Equals(TbTravel a, TbTravel b)
		{
			// Equality means equal on the selected column only, not on the whole entity.
			return this.Compare(a, b) == 0;
		}
		
		public int GetHashCode(TbTravel entity)
		{
			// Uses the entity's full-value hash, not the chosen column, so entities equal here can
			// still hash differently.
			return entity.GetHashCode();
		}
		
		#endregion
		
		#region IComparer<TbTravel>
		public int Compare(TbTravel a, TbTravel b)
		{
			// The enum name is used as the property name, so each column name must match a
			// property of TbTravel.
			EntityPropertyComparer entityPropertyComparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return entityPropertyComparer.Compare(a, b);
		}
		
		public TbTravelColumn WhichComparison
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
		#endregion
	}//End Comparer	
	
	#endregion
}
