/*
 * Applies the same pattern to stock movements: an archive table built from StokHareketleri's
 * structure and a view uniting both tables. Down removes only the view.
 */
namespace DalvoTix.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Add_StokHareketleri_All_View_And_Archive : DbMigration
    {
        public override void Up()
        {
            // Because of the explicit column list, the archive holds only these twenty columns.
            // The key is added unconditionally because this block runs only when the table has
            // just been created.
            Sql(@"
IF OBJECT_ID('dbo.StokHareketleri_Arsiv', 'U') IS NULL
BEGIN
    SELECT TOP (0)
        Id,
        FisKodu,
        Hareket,
        StokId,
        Barkod,
        Birimi,
        SeriNo,
        LotNo,
        UretimTar,
        DepoId,
        DepoTransfer,
        CariId,
        Miktar,
        Kdv,
        BirimFiyati,
        IndirimOrani,
        IndirimTutar,
        Tarih,
        Aciklama,
        Siparis
    INTO dbo.StokHareketleri_Arsiv
    FROM dbo.StokHareketleri;

    ALTER TABLE dbo.StokHareketleri_Arsiv
    ADD CONSTRAINT PK_StokHareketleri_Arsiv PRIMARY KEY CLUSTERED (Id);
END
");

            // Both SELECT lists must keep the same column order, since UNION ALL matches columns
            // by position, not by name.
            Sql(@"
CREATE OR ALTER VIEW dbo.vw_StokHareketleri_All AS
SELECT
    Id,
    FisKodu,
    Hareket,
    StokId,
    Barkod,
    Birimi,
    SeriNo,
    LotNo,
    UretimTar,
    DepoId,
    DepoTransfer,
    CariId,
    Miktar,
    Kdv,
    BirimFiyati,
    IndirimOrani,
    IndirimTutar,
    Tarih,
    Aciklama,
    Siparis
FROM dbo.StokHareketleri
UNION ALL
SELECT
    Id,
    FisKodu,
    Hareket,
    StokId,
    Barkod,
    Birimi,
    SeriNo,
    LotNo,
    UretimTar,
    DepoId,
    DepoTransfer,
    CariId,
    Miktar,
    Kdv,
    BirimFiyati,
    IndirimOrani,
    IndirimTutar,
    Tarih,
    Aciklama,
    Siparis
FROM dbo.StokHareketleri_Arsiv;
");
        }
        
        public override void Down()
        {
            Sql(@"
IF OBJECT_ID('dbo.vw_StokHareketleri_All', 'V') IS NOT NULL
    DROP VIEW dbo.vw_StokHareketleri_All;
");
        }
    }
}
