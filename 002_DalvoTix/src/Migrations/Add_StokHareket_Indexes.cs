/*
 * Adds three nonclustered indexes on dbo.StokHareketleri, and Down removes the same three. Every
 * create and drop first checks sys.indexes by name and table, so a partly applied or repeated run
 * fails neither on an existing index nor on a missing one.
 */
using System.Data.Entity.Migrations;

namespace DalvoTix.Migrations
{
    public partial class Add_StokHareket_Indexes : DbMigration
    {
        public override void Up()
        {
            // The check matches object_id as well as name because index names are unique only
            // within a table. Tarih DESC lets the rows for one StokId be read newest first.
            Sql(@"
IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name='IX_StokHareketleri_StokId_Tarih' AND object_id = OBJECT_ID('dbo.StokHareketleri'))
BEGIN
  CREATE NONCLUSTERED INDEX IX_StokHareketleri_StokId_Tarih
  ON dbo.StokHareketleri (StokId, Tarih DESC);
END
");

            Sql(@"
IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name='IX_StokHareketleri_Tarih' AND object_id = OBJECT_ID('dbo.StokHareketleri'))
BEGIN
  CREATE NONCLUSTERED INDEX IX_StokHareketleri_Tarih
  ON dbo.StokHareketleri (Tarih DESC);
END
");

            // The key order is DepoId then StokId, so the index serves lookups on DepoId alone but
            // not on StokId alone.
            Sql(@"
IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name='IX_StokHareketleri_DepoId_StokId' AND object_id = OBJECT_ID('dbo.StokHareketleri'))
BEGIN
  CREATE NONCLUSTERED INDEX IX_StokHareketleri_DepoId_StokId
  ON dbo.StokHareketleri (DepoId, StokId);
END
");
        }

        public override void Down()
        {
            Sql(@"
IF EXISTS (SELECT 1 FROM sys.indexes WHERE name='IX_StokHareketleri_StokId_Tarih' AND object_id = OBJECT_ID('dbo.StokHareketleri'))
    DROP INDEX IX_StokHareketleri_StokId_Tarih ON dbo.StokHareketleri;
");
            Sql(@"
IF EXISTS (SELECT 1 FROM sys.indexes WHERE name='IX_StokHareketleri_Tarih' AND object_id = OBJECT_ID('dbo.StokHareketleri'))
    DROP INDEX IX_StokHareketleri_Tarih ON dbo.StokHareketleri;
");
            Sql(@"
IF EXISTS (SELECT 1 FROM sys.indexes WHERE name='IX_StokHareketleri_DepoId_StokId' AND object_id = OBJECT_ID('dbo.StokHareketleri'))
    DROP INDEX IX_StokHareketleri_DepoId_StokId ON dbo.StokHareketleri;
");
        }
    }
}
