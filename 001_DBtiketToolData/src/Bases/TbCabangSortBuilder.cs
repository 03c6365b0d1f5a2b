/*
 * Specializes the generic SqlSortBuilder for TbCabangColumn values and adds no members, so all
 * sorting behavior comes from the base class.
 */
#region Using Directives
using System;
using System.Data.SqlClient;

using DBtiketTool.Entities;
using DBtiketTool.Data;
#endregion

namespace DBtiketTool.Data.Bases
{	
	#region TbCabangSortBuilder
	
	[CLSCompliantAttribute(true)]
	public class TbCabangSortBuilder: SqlSortBuilder<TbCabangColumn>
	{
		public TbCabangSortBuilder() {}

	}
	
	#endregion


} // end namespace
