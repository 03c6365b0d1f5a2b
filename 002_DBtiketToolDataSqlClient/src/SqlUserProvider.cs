using System;
using DBtiketTool.Data;

namespace DBtiketTool.Data.SqlClient
{
    /// <summary>
    /// Implements  SqlUserProviderBase
    /// </summary>
    [CLSCompliant(true)]
    [System.ComponentModel.DataObject()]
    public class SqlUserProvider : SqlUserProviderBase
    {
        
        ///<summary>
		///Initializes a new instance of the <see cref="SqlUserProvider"/> class.
		///</summary>
		///<param name="connectionString">Database connection string</param>
		///<param name="useStoredProcedure">True, if using stored procedures for data access.</param>
		///<param name="providerInvariantName">The provider invariant name is used by the EntLib data access
        /// application block to create database specific objects.</param>		
		public SqlUserProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) 
			: base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}

    } //end of class
} //end of namespace
