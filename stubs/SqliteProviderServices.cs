// Stand-in (see SqliteProviderFactory.cs): the provider services and manifest of the SQLite store provider.
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.Xml;

namespace SqliteEntityProvider
{
    internal sealed class SqliteProviderServices : DbProviderServices
    {
        internal static readonly SqliteProviderServices Instance = new SqliteProviderServices();

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            return CreateCommandDefinition(SqlGenerator.Generate(commandTree));
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // A fixed token whatever the connection, and GetDbProviderManifest ignores the token
            // it gets.
            return SqliteProviderManifest.Token;
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return new SqliteProviderManifest();
        }
    }

    internal sealed class SqliteProviderManifest : DbXmlEnabledProviderManifest
    {
        internal const string Token = "3";

        // The store type that stands for each EDM primitive type, and the type name Mono.Data.Sqlite reads it as.
        internal static readonly Dictionary<PrimitiveTypeKind, string> StoreTypeNames = new Dictionary<PrimitiveTypeKind, string>
        {
            { PrimitiveTypeKind.Int32, "int" },
            { PrimitiveTypeKind.String, "nvarchar" },
            { PrimitiveTypeKind.DateTime, "datetime" },
            { PrimitiveTypeKind.Guid, "uniqueidentifier" },
            { PrimitiveTypeKind.Decimal, "decimal" },
        };

        internal SqliteProviderManifest()
            : base(XmlReader.Create(typeof(SqliteProviderManifest).Assembly.GetManifestResourceStream("SqliteEntityProvider.ProviderManifest.xml")))
        {
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            var kind = ((PrimitiveType)storeType.EdmType).PrimitiveTypeKind;
            return TypeUsage.CreateDefaultTypeUsage(PrimitiveType.GetEdmPrimitiveType(kind));
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            var kind = ((PrimitiveType)edmType.EdmType).PrimitiveTypeKind;
            return TypeUsage.CreateDefaultTypeUsage(StoreTypeNameToStorePrimitiveType[StoreTypeNames[kind]]);
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            // Gives no store schema or mapping information, where a full provider returns readers
            // for it.
            return null;
        }
    }
}
