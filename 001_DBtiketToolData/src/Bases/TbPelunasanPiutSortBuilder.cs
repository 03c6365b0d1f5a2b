using System;

namespace DBtiketTool.Data.Bases
{
	#region TbPelunasanPiutSortBuilder
	
	/// <summary>
	/// Class that facilitates constructing a SQL 'ORDER BY' clause.  You may pass an instance of this class 
	///	to any findbypaged type function that takes a sortcollection.
	/// </summary>
	[CLSCompliant(true)]
	public class TbPelunasanPiutSortBuilder : SqlSortBuilder<DBtiketTool.Entities.TbPelunasanPiutColumn>
	{

		#region Constructors
		
		///<summary>
		///  Initializes a new instance of the <see cref="TbPelunasanPiutSortBuilder"/> class.
		///</summary>
		public TbPelunasanPiutSortBuilder() : base() { }
		
		#endregion Constructors
	}
	
	#endregion TbPelunasanPiutSortBuilder
}
