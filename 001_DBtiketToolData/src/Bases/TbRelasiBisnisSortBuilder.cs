using System;
using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

namespace DBtiketTool.Data.Bases
{	
	#region TbRelasiBisnisSortBuilder
	
	/// <summary>
	/// Class that is used to create sorts for <see cref="TbRelasiBisnisColumn" /> columns.
	/// </summary>
	[CLSCompliant(true)]
	public class TbRelasiBisnisSortBuilder : SqlSortBuilder<TbRelasiBisnisColumn>
	{	
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the TbRelasiBisnisSortBuilder class.
		/// </summary>
		public TbRelasiBisnisSortBuilder() : base() { }
		#endregion
	}

	#endregion
}
