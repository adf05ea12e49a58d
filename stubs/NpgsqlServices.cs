// Stands in for an EF6 provider for PostgreSQL, which is not available here. Registered under the
// invariant name Npgsql; it writes the SQL for the command trees that Entity Framework hands it
// and leaves running that SQL to the Npgsql package.
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;

namespace Stubs
{
    public class NpgsqlServices : DbProviderServices
    {
        public static readonly NpgsqlServices Instance = new NpgsqlServices();

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            return CreateCommandDefinition(SqlWriter.Write(commandTree));
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "15";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return new NpgsqlManifest();
        }
    }
}
