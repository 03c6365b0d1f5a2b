/*
 * Concrete SqlClient provider for TbJualTiketKapalDetil records; the DataObject attribute exposes
 * it to design-time data-binding tools, while all data access comes from
 * SqlTbJualTiketKapalDetilProviderBase.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;

using DBtiketTool.Entities;
using DBtiketTool.Data;
using DBtiketTool.Data.Bases;

namespace DBtiketTool.Data.SqlClient
{
	/// <summary>
	/// This class is the SqlClient implementation for the TbJualTiketKapalDetil entity
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class SqlTbJualTiketKapalDetilProvider : SqlTbJualTiketKapalDetilProviderBase
	{
		#region Constructors
		/// <summary>
		/// The constructor only forwards its three arguments to the base class.
		/// </summary>
		public SqlTbJualTiketKapalDetilProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base(connectionString, useStoredProcedure, providerInvariantName) {}
		#endregion
	}
}
