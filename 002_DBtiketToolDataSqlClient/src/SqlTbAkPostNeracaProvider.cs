/*
 * A concrete provider that adds no members of its own, so all data behaviour comes from
 * SqlTbAkPostNeracaProviderBase.
 */
namespace DBtiketTool.Data.SqlClient
{
    [System.CLSCompliant(true)]
    [System.ComponentModel.DataObject(true)]
    public class SqlTbAkPostNeracaProvider : SqlTbAkPostNeracaProviderBase
    {
        /// <summary>
        /// Passes all three arguments to the base constructor unchanged.
        /// </summary>
        public SqlTbAkPostNeracaProvider(string connectionString, bool useStoredProcedure,
            string providerInvariantName)
            : base(connectionString, useStoredProcedure, providerInvariantName)
        {
        }
    }
}
