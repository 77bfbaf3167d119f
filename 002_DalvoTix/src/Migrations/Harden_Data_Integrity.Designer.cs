using System.CodeDom.Compiler;
using System.Data.Entity.Migrations.Infrastructure;
using System.Resources;

namespace DalvoTix.Migrations
{
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class Harden_Data_Integrity : IMigrationMetadata
    {
        string IMigrationMetadata.Id
        {
            get { return "202610130100000_Harden_Data_Integrity"; }
        }

        string IMigrationMetadata.Source
        {
            get { return null; }
        }

        string IMigrationMetadata.Target
        {
            get { return ((IMigrationMetadata)new Add_StokHareketleri_All_View_And_Archive()).Target; }
        }
    }
}
