using System;
using System.Transactions;
using System.Data.Common;
using System.Data.SqlClient;
using System.ComponentModel;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DBtiketTool.Entities;
using DBtiketTool.Data.Bases;

namespace DBtiketTool.Data.SqlClient
{
    /// <summary>
    /// This class is the Sql implementation of the <see cref="TbAkPostingProviderBase"/> class.
    /// </summary> 
	[CLSCompliant(true)]
	[DataObject]
	public class SqlTbAkPostingProvider : SqlTbAkPostingProviderBase
	{	
		#region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlTbAkPostingProvider"/> using the supplied connection string</summary>
        /// <param name="connectionString">The connection string.</param>
        /// <param name="useStoredProcedure">If true, instructs the provider to use stored procedures for all database operations.</param>
        /// <param name="providerInvariantName">The provider invariant name of the underlying data source.</param>
		public SqlTbAkPostingProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
            : base(connectionString, useStoredProcedure, providerInvariantName)
        { }

        #endregion
    }
}
