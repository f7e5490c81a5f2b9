// Stands in for SQL Server, which these machines don't have: under the invariant name System.Data.SqlClient
// it registers SQLite and StandInProviderServices, so that the provider connection string is SQLite's.
namespace Stubs
{
    using System.Data.Entity;
    using Microsoft.Data.Sqlite;
    
    public class SqlServerStandIn : DbConfiguration
    {
        public SqlServerStandIn()
        {
            // Unlike SQL Server's provider, this opens SQLite connections under the SqlClient
            // name.
            this.SetProviderFactory("System.Data.SqlClient", SqliteFactory.Instance);
            this.SetProviderServices("System.Data.SqlClient", new StandInProviderServices());
        }
    }
}
