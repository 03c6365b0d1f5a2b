using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using DBtiketTool.Entities;

namespace DBtiketTool.Entities
{
	#region LogComparer
	///  <summary>
	/// This class is an implementation of the 'IComparer' interface.
	/// The comparer is passed in TList to perform comparison when sorting a TList as follows:-
	/// 
	/// LogComparer myComparer = new LogComparer();
	/// myComparer.WhichComparison = LogColumn.XYZ;
	/// myLogTList.Sort( myComparer );
	/// 
	/// myLogTList will now be sorted in the same order as the XYZ column.
	/// 
	/// NOTE: When using the Compare() method you MUST set the WhichComparison property accordingly.
	///	
	/// </summary>
	[Serializable]
	public class LogComparer : System.Collections.Generic.IComparer<Log>
	{
		#region Comparer delegates
		/// <summary>
		/// The parameterless constructor sets the first column, so a parameterless comparer sorts by
		/// that column unless WhichComparison is set.
		/// </summary>
		private LogColumn whichComparison;
		#endregion
		#region Constructors
		public LogComparer()
		{
			this.whichComparison = LogColumn.No;
		}
		
		public LogComparer(LogColumn column)
		{		
			this.whichComparison = column;
		}
		#endregion
		
		#region IEqualityComparer<Log>
		public bool Equals(Log a, Log b)
		{
			// Equality is judged only on the selected column.
			return this.Compare(a, b) == 0;
		}
		
		public int GetHashCode(Log entity)
		{
			// Uses the entity's own hash, not the chosen column, so it may not agree with Equals
			// here.
			return entity.GetHashCode();
		}
		
		#endregion
		
		#region IComparer<Log>
		public int Compare(Log a, Log b)
		{
			// The enum name becomes the property name looked up on Log, so each enum name must
			// match a property.
			EntityPropertyComparer entityPropertyComparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return entityPropertyComparer.Compare(a, b);
		}
		
		public LogColumn WhichComparison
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
