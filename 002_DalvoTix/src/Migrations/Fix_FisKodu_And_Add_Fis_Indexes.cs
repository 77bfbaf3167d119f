/*
 * Caps four FisKodu-style columns at 20 characters, then indexes them along with Fisler.Tarih. The
 * column changes run before the index scripts because a max-length string column cannot be an
 * index key. Each index is created only if sys.indexes has no index of that name on that table.
 * Down returns the four columns to strings with no maximum length.
 */
using System;
using System.Data.Entity.Migrations;

namespace DalvoTix.Migrations
{
    public partial class Fix_FisKodu_And_Add_Fis_Indexes : DbMigration
    {
        public override void Up()
        {
            // SQL Server rejects this ALTER rather than truncate if any stored value is longer
            // than 20 characters, so such rows must be shortened before this runs.
            AlterColumn("dbo.Fisler", "FisKodu", c => c.String(maxLength: 20));
            AlterColumn("dbo.Fisler", "FisBaglantiKodu", c => c.String(maxLength: 20));
            AlterColumn("dbo.StokHareketleri", "FisKodu", c => c.String(maxLength: 20));
            AlterColumn("dbo.KasaHareketleri", "FisKodu", c => c.String(maxLength: 20));

            // Tarih DESC stores the index entries newest first.
            Sql(@"
IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name='IX_Fisler_Tarih' AND object_id = OBJECT_ID('dbo.Fisler'))
BEGIN
  CREATE NONCLUSTERED INDEX IX_Fisler_Tarih ON dbo.Fisler (Tarih DESC);
END
");

            Sql(@"
IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name='IX_Fisler_FisKodu' AND object_id = OBJECT_ID('dbo.Fisler'))
BEGIN
  CREATE NONCLUSTERED INDEX IX_Fisler_FisKodu ON dbo.Fisler (FisKodu);
END
");

            Sql(@"
IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name='IX_Fisler_FisBaglantiKodu' AND object_id = OBJECT_ID('dbo.Fisler'))
BEGIN
  CREATE NONCLUSTERED INDEX IX_Fisler_FisBaglantiKodu ON dbo.Fisler (FisBaglantiKodu);
END
");

            Sql(@"
IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name='IX_StokHareketleri_FisKodu' AND object_id = OBJECT_ID('dbo.StokHareketleri'))
BEGIN
  CREATE NONCLUSTERED INDEX IX_StokHareketleri_FisKodu ON dbo.StokHareketleri (FisKodu);
END
");

            Sql(@"
IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name='IX_KasaHareketleri_FisKodu' AND object_id = OBJECT_ID('dbo.KasaHareketleri'))
BEGIN
  CREATE NONCLUSTERED INDEX IX_KasaHareketleri_FisKodu ON dbo.KasaHareketleri (FisKodu);
END
");
        }
        
        public override void Down()
        {
            AlterColumn("dbo.KasaHareketleri", "FisKodu", c => c.String());
            AlterColumn("dbo.StokHareketleri", "FisKodu", c => c.String());
            AlterColumn("dbo.Fisler", "FisBaglantiKodu", c => c.String());
            AlterColumn("dbo.Fisler", "FisKodu", c => c.String());
        }
    }
}
