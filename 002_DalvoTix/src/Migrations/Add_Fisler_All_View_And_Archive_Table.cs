/*
 * Creates an archive copy of the Fisler table and a view that combines live and archived rows.
 * Down drops only the view, leaving the archive table and its data in place.
 */
namespace DalvoTix.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Add_Fisler_All_View_And_Archive_Table : DbMigration
    {
        public override void Up()
        {
            // SELECT TOP (0) INTO copies Fisler's columns without any rows. The primary key on Id
            // is added separately, and only if it is not already present.
            Sql(@"
IF OBJECT_ID('dbo.Fisler_Arsiv', 'U') IS NULL
BEGIN
    SELECT TOP (0) *
    INTO dbo.Fisler_Arsiv
    FROM dbo.Fisler;

    IF NOT EXISTS (
        SELECT 1 FROM sys.key_constraints
        WHERE [type] = 'PK'
          AND [name] = 'PK_Fisler_Arsiv'
          AND parent_object_id = OBJECT_ID('dbo.Fisler_Arsiv')
    )
    BEGIN
        ALTER TABLE dbo.Fisler_Arsiv
        ADD CONSTRAINT PK_Fisler_Arsiv PRIMARY KEY CLUSTERED (Id);
    END
END
");

            // UNION ALL keeps duplicates, so an Id present in both tables appears twice in the
            // view.
            Sql(@"
CREATE OR ALTER VIEW dbo.vw_Fisler_All AS
SELECT
    Id, FisKodu, FisTuru, CariId, StokId,
    FaturaUnvan, CepTelefon, Il, Ilce, Semt, Adres,
    VergiDairesi, VergiNo, BelgeNo, Tarih,
    Alacak, Borc, ToplamTutar, AlisToplamTutar,
    FisBaglantiKodu, Aciklama
FROM dbo.Fisler
UNION ALL
SELECT
    Id, FisKodu, FisTuru, CariId, StokId,
    FaturaUnvan, CepTelefon, Il, Ilce, Semt, Adres,
    VergiDairesi, VergiNo, BelgeNo, Tarih,
    Alacak, Borc, ToplamTutar, AlisToplamTutar,
    FisBaglantiKodu, Aciklama
FROM dbo.Fisler_Arsiv;
");
        }
        
        public override void Down()
        {
            Sql(@"
IF OBJECT_ID('dbo.vw_Fisler_All', 'V') IS NOT NULL
    DROP VIEW dbo.vw_Fisler_All;
");
        }
    }
}
