// Stands in for SQL Server's provider services: EF's own SQL Server provider writes the SQL and the
// manifest, and the database is a SQLite file made from the same model.
namespace Stubs
{
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Data.Entity.Core.Common;
    using System.Data.Entity.Core.Common.CommandTrees;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Data.Entity.SqlServer;
    using System.Linq;
    using System.Text.RegularExpressions;
    
    public class StandInProviderServices : DbProviderServices
    {
        private const string OwnTables =
            "create table [DayOff] ([EmployeeCode] int, [DayOffDate] datetime);" +
            "create table [Holiday] ([HolidayDate] datetime);" +
            "create table [PaySlipLine] ([TemTable] nvarchar, [CalculateNo] nvarchar, [EmployeeCode] int, [BandCode] int, [Value] float);";
    
        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // The token is fixed at "2008" here, whereas SQL Server's provider gets it from the
            // version of the server it connects to.
            return "2008";
        }
    
        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return SqlProviderServices.Instance.GetProviderManifest(manifestToken);
        }
    
        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            return new StandInCommandDefinition(SqlProviderServices.Instance.CreateCommandDefinition(providerManifest, commandTree).CreateCommand());
        }
    
        protected override void DbCreateDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            var script = SqlProviderServices.Instance.CreateDatabaseScript("2008", storeItemCollection);
            var tables = Regex.Split(script, @";\s*").Where(s => s.StartsWith("create table")).Select(s => s.Replace("[dbo].", "").Replace("(max)", "").Replace("[int] not null identity", "integer not null"));
            Run(connection, string.Join(";", tables) + ";" + OwnTables, c => c.ExecuteNonQuery());
        }
    
        protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            // Existence here means the SQLite file holds at least one table, whereas SQL Server's
            // provider checks whether the named database exists.
            return (long)Run(connection, "select count(*) from sqlite_master where type = 'table'", c => c.ExecuteScalar()) > 0;
        }
    
        private static object Run(DbConnection connection, string sql, Func<DbCommand, object> execute)
        {
            var wasClosed = connection.State == ConnectionState.Closed;
            if (wasClosed)
            {
                connection.Open();
            }
            try
            {
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = sql;
                    return execute(command);
                }
            }
            finally
            {
                if (wasClosed)
                {
                    connection.Close();
                }
            }
        }
    }
}
