using System;

namespace DBtiketTool.Data.Bases
{
	#region TbJualTiketKapalDetilSortBuilder
	
	/// <summary>
	/// Class that facilitates constructing a SQL 'ORDER BY' clause.  You may pass an instance of this class 
	///	to any findbypaged type function that takes a sortcollection.
	/// </summary>
	[CLSCompliant(true)]
	public class TbJualTiketKapalDetilSortBuilder : SqlSortBuilder<DBtiketTool.Entities.TbJualTiketKapalDetilColumn>
	{

		#region Constructors
		
		///<summary>
		///  Initializes a new instance of the <see cref="TbJualTiketKapalDetilSortBuilder"/> class.
		///</summary>
		public TbJualTiketKapalDetilSortBuilder() : base() { }
		
		#endregion Constructors
	}
	
	#endregion TbJualTiketKapalDetilSortBuilder
}
