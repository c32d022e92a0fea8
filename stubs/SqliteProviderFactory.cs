// Stand-in: an Entity Framework 4 (System.Data.Entity) store provider for SQLite, in place of the SQL Server
// database the model was made for, which can't run here. It hands on to Mono.Data.Sqlite. Callers register
// this factory under <system.data><DbProviderFactories> with the invariant name "SqliteEntityProvider".
using System;
using System.Data.Common;
using System.Reflection;
using Mono.Data.Sqlite;

namespace SqliteEntityProvider
{
    public sealed class SqliteProviderFactory : DbProviderFactory, IServiceProvider
    {
        public static readonly SqliteProviderFactory Instance = new SqliteProviderFactory();

        // Mono's System.Data.Entity ships without the EDM schemas (System.Data.Resources.*.xsd) it validates
        // metadata against; EntityFramework 6 embeds the same schemas under the same names.
        static SqliteProviderFactory()
        {
            AppDomain.CurrentDomain.ResourceResolve += (sender, args) =>
                args.Name.StartsWith("System.Data.Resources.", StringComparison.Ordinal)
                    ? Assembly.Load("EntityFramework, Version=6.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089")
                    : null;
        }

        public override DbConnection CreateConnection()
        {
            return new SqliteConnection();
        }

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(DbProviderServices) ? SqliteProviderServices.Instance : null;
        }
    }
}
