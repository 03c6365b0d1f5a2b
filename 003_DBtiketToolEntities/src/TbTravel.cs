using System;

namespace DBtiketTool.Entities{
	/// <summary>
	/// Encapsulates the 'TbTravel' table
	/// </summary>
	[Serializable(), CLSCompliant(true)]
	public class TbTravel : TbTravelBase {
		#region Constructors

		public TbTravel(){}
		#endregion //Constructors

	}//TbTravel

}//End Namespace
