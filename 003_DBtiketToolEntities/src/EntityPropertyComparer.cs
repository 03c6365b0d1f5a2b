/*
 * Orders two objects by the value of one named property, read by reflection from each object's own
 * runtime type, so nulls sort after non-null values.
 */
using System;
using System.Collections;

namespace DBtiketTool.Entities
{
	/// <summary>
	/// Comparer
	/// </summary>
	public class EntityPropertyComparer:IComparer
	{

		private string PropertyName;
		
		/// <summary>
		/// EntityPropertyComparer
		/// </summary>
		/// <param name="propertyName"></param>
		public EntityPropertyComparer(string propertyName) {   
			this.PropertyName = propertyName;
		}
		/// <summary>
		/// Compare
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <returns></returns>
		public int Compare(Object x, Object y) {   
			object xValue = x.GetType().GetProperty(PropertyName).GetValue(x,null);
			object yValue = y.GetType().GetProperty(PropertyName).GetValue(y,null);
			if(xValue == null && yValue != null){
				return 1;
			}
			if(xValue != null && yValue == null){
				return -1;
			}
			if(xValue == null && yValue == null){
				return 0;
			}
			// Both values are non-null here; xValue must implement IComparable and receives yValue
			// unchanged, so int 3 against 5 gives a negative result.
			return((IComparable)xValue).CompareTo(yValue);
		}
	}
}
