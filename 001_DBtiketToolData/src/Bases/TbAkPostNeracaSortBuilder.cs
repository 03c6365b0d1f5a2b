using System;

namespace DBtiketTool.Data.Bases
{
	#region TbAkPostNeracaSortBuilder
	
	/// <summary>
	/// Class that facilitates constructing a SQL 'ORDER BY' clause.  You may pass an instance of this class 
	///	to any findbypaged type function that takes a sortcollection.
	/// </summary>
	[CLSCompliant(true)]
	public class TbAkPostNeracaSortBuilder : SqlSortBuilder<DBtiketTool.Entities.TbAkPostNeracaColumn>
	{

		#region Constructors
		
		///<summary>
		///  Initializes a new instance of the <see cref="TbAkPostNeracaSortBuilder"/> class.
		///</summary>
		public TbAkPostNeracaSortBuilder() : base() { }
		
		#endregion Constructors
	}
	
	#endregion TbAkPostNeracaSortBuilder
}
