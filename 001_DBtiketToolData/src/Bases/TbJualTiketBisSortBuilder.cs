using System;

namespace DBtiketTool.Data.Bases
{
	#region TbJualTiketBisSortBuilder
	
	/// <summary>
	/// Class that facilitates constructing a SQL 'ORDER BY' clause.  You may pass an instance of this class 
	///	to any findbypaged type function that takes a sortcollection.
	/// </summary>
	[CLSCompliant(true)]
	public class TbJualTiketBisSortBuilder : SqlSortBuilder<DBtiketTool.Entities.TbJualTiketBisColumn>
	{

		#region Constructors
		
		///<summary>
		///  Initializes a new instance of the <see cref="TbJualTiketBisSortBuilder"/> class.
		///</summary>
		public TbJualTiketBisSortBuilder() : base() { }
		
		#endregion Constructors
	}
	
	#endregion TbJualTiketBisSortBuilder
}
