using System;
using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

namespace DBtiketTool.Data.Bases
{
	/// <summary>
	/// This class is used for constructing dynamic Sql sort clauses for Collection methods. 
	/// It is specific for the <see cref="DBtiketTool.Entities.TbAkPostLabaRugi"/> object.
	/// </summary>	
	[System.CLSCompliant(true)]
	public class TbAkPostLabaRugiSortBuilder : SqlSortBuilder<TbAkPostLabaRugiColumn>
	{
	}	
}
