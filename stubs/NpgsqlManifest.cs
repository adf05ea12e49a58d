// Stands in for an EF6 provider for PostgreSQL, which is not available here: the store types that
// the schema uses, and how they match the model's types.
using System;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Metadata.Edm;
using System.IO;
using System.Linq;
using System.Xml;

namespace Stubs
{
    internal class NpgsqlManifest : DbXmlEnabledProviderManifest
    {
        private const string Types = "<ProviderManifest Namespace='Npgsql' xmlns='http://schemas.microsoft.com/ado/2006/04/edm/providermanifest'><Types>"
            + "<Type Name='numeric' PrimitiveTypeKind='Decimal'><FacetDescriptions><Precision Minimum='1' Maximum='1000' DefaultValue='18' Constant='false'/>"
            + "<Scale Minimum='0' Maximum='1000' DefaultValue='0' Constant='false'/></FacetDescriptions></Type><Type Name='varchar' PrimitiveTypeKind='String'>"
            + "<FacetDescriptions><MaxLength Minimum='1' Maximum='10485760' DefaultValue='10485760' Constant='false'/>"
            + "<Unicode DefaultValue='true' Constant='true'/><FixedLength DefaultValue='false' Constant='true'/></FacetDescriptions></Type>"
            + "<Type Name='timestamp' PrimitiveTypeKind='DateTime'><FacetDescriptions><Precision Minimum='0' Maximum='6' DefaultValue='6' Constant='false'/></FacetDescriptions></Type>"
            + "<Type Name='integer' PrimitiveTypeKind='Int32'/>"
            + "<Type Name='smallint' PrimitiveTypeKind='Byte'/></Types><Functions/></ProviderManifest>";

        public NpgsqlManifest() : base(XmlReader.Create(new StringReader(Types))) { }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            // Every facet is dropped, so a varchar length or numeric precision never reaches the
            // model type; Npgsql's own manifest carries them over.
            return TypeUsage.CreateDefaultTypeUsage(PrimitiveType.GetEdmPrimitiveType(((PrimitiveType)storeType.EdmType).PrimitiveTypeKind));
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            return TypeUsage.CreateDefaultTypeUsage(GetStoreTypes().First(t => t.PrimitiveTypeKind == ((PrimitiveType)edmType.EdmType).PrimitiveTypeKind));
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            // Throws for every request, whereas Npgsql's manifest returns its store schema
            // definition and mapping.
            throw new NotSupportedException(informationType);
        }
    }
}
