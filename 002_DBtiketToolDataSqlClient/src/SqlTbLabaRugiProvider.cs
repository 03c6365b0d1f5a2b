/*
 * A concrete provider with no members beyond its constructor, so all data behaviour comes from
 * SqlTbLabaRugiProviderBase.
 */
namespace DBtiketTool.Data.SqlClient
{
    [System.CLSCompliant(true)]
    [System.ComponentModel.DataObject(true)]
    public class SqlTbLabaRugiProvider : SqlTbLabaRugiProviderBase
    {
        /// <summary>
        /// Forwards its arguments to the base constructor unchanged.
        /// </summary>
        public SqlTbLabaRugiProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
            : base(connectionString, useStoredProcedure, providerInvariantName)
        {
        }
    }
}
