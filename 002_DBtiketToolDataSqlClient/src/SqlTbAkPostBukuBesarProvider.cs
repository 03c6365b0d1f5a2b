using System;
using System.Data.Common;
using System.Data.SqlClient;


namespace DBtiketTool.Data.SqlClient
{
    /// <summary>
    /// This class derives from SqlTbAkPostBukuBesarProviderBase.
    /// </summary>
    [System.ComponentModel.DataObject]
    [System.CLSCompliant(true)]
    public class SqlTbAkPostBukuBesarProvider : SqlTbAkPostBukuBesarProviderBase
    {
        #region Constructors

        ///<summary>
        /// Constructs a new SqlTbAkPostBukuBesarProvider instance with a given connection string and preference for using stored procedures.
        ///</summary>
        ///<param name="connectionString">SQL Client connection string.</param>
        ///<param name="useStoredProcedure">True to use stored procedures, false if not.</param>
        ///<param name="providerInvariantName">Invariant name of the data provider.</param>
        public SqlTbAkPostBukuBesarProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base (connectionString, useStoredProcedure, providerInvariantName)
        {
        }


        #endregion
    }
}
