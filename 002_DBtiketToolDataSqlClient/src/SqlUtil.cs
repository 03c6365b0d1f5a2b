#region Using Directives
using System;
#endregion

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// Constants shared by the Sql providers of DBtiketTool.
	/// </summary>
	public static class SqlUtil
	{
		/// <summary>
		/// Name of the temporary page index in the GetPaged command texts. The providers replace it
		/// in text mode with the same name plus a random suffix, so each call gets its own name.
		/// </summary>
		public const string PAGE_INDEX = "#PageIndex";
	}
}
