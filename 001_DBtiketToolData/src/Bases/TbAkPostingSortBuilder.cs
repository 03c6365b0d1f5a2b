using System;
using System.Data.SqlClient;
using System.Data.Common;
using DBtiketTool.Entities;
using DBtiketTool.Entities.Validation;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;



namespace DBtiketTool.Data.Bases
{
	/// <summary>
	/// This class is used to build ORDER BY SQL clause when selecting data from the datasource.
	/// </summary>
	[CLSCompliant(true)]
	public class TbAkPostingSortBuilder : SqlSortBuilder<TbAkPostingColumn>

	{
	} // End Class
} // End Namespace
