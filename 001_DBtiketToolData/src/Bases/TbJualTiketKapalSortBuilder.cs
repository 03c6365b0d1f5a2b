using System;

namespace DBtiketTool.Data.Bases
{
	#region TbJualTiketKapalSortBuilder
	
	/// <summary>
	/// Class that facilitates constructing a SQL 'ORDER BY' clause.  You may pass an instance of this class 
	///	to any findbypaged type function that takes a sortcollection.
	/// </summary>
	[CLSCompliant(true)]
	public class TbJualTiketKapalSortBuilder : SqlSortBuilder<DBtiketTool.Entities.TbJualTiketKapalColumn>
	{

		#region Constructors
		
		///<summary>
		///  Initializes a new instance of the <see cref="TbJualTiketKapalSortBuilder"/> class.
		///</summary>
		public TbJualTiketKapalSortBuilder() : base() { }
		
		#endregion Constructors
	}
	
	#endregion TbJualTiketKapalSortBuilder
}
