using System;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DBtiketTool.Data;
using DBtiketTool.Entities;

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// SqlClient implementation of the SqlTbidGeneratorProvider class.
	/// </summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class SqlTbidGeneratorProvider : SqlTbidGeneratorProviderBase
	{
		/// <summary>
		/// Creates a new instance; the arguments are handed to SqlTbidGeneratorProviderBase.
		/// </summary>
		public SqlTbidGeneratorProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base(connectionString, useStoredProcedure, providerInvariantName) {}
	}
}
