#region Using directives
	
using System;
using System.Data.SqlClient;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

#endregion

namespace DBtiketTool.Data.Bases
{		
	#region UserManagerSortBuilder
	
	/// <summary>
	/// Class that is used to sort result sets created by this type's associated ProviderBase Class.
	/// </summary>
	[CLSCompliant(true)]
	public class UserManagerSortBuilder : SqlSortBuilder<UserManagerColumn>
	{
	}
	
	#endregion
	
} // end namespace
