/*
 * Copies every row deleted from dbo.StokHareketleri into an audit table through an AFTER DELETE
 * trigger. Up creates the table only if it is absent, then drops and recreates the trigger. Down
 * drops the trigger before the table, because a trigger left behind would make deletes fail on its
 * missing insert target.
 */
using System.Data.Entity.Migrations;

namespace DalvoTix.Migrations
{
    public partial class Add_StokHareket_DeleteLog : DbMigration
    {
        public override void Up()
        {
            // The trigger fills only the copied columns. LogId and the four defaults stamp each
            // log row with the server time, host, application and login.
            Sql(@"
IF OBJECT_ID('dbo.StokHareketleri_DeleteLog','U') IS NULL
BEGIN
    CREATE TABLE dbo.StokHareketleri_DeleteLog
    (
        LogId INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
        DeletedAt DATETIME NOT NULL CONSTRAINT DF_StokHareketleri_DeleteLog_DeletedAt DEFAULT(GETDATE()),
        HostName NVARCHAR(128) NULL CONSTRAINT DF_StokHareketleri_DeleteLog_HostName DEFAULT(HOST_NAME()),
        AppName NVARCHAR(128) NULL CONSTRAINT DF_StokHareketleri_DeleteLog_AppName DEFAULT(APP_NAME()),
        LoginName NVARCHAR(128) NULL CONSTRAINT DF_StokHareketleri_DeleteLog_LoginName DEFAULT(SUSER_SNAME()),
        Id INT NULL,
        StokId INT NULL,
        DepoId INT NULL,
        Tarih DATETIME NULL,
        Hareket NVARCHAR(100) NULL,
        Miktar DECIMAL(18,2) NULL,
        FisKodu NVARCHAR(100) NULL
    );
END
");

            Sql(@"
IF OBJECT_ID('dbo.tr_StokHareketleri_DeleteLog', 'TR') IS NOT NULL
    DROP TRIGGER dbo.tr_StokHareketleri_DeleteLog;
");

            // CREATE TRIGGER must stand alone in its batch, hence its own Sql call. The deleted
            // table holds every row removed by one statement, so deleting 3 rows logs 3 rows.
            Sql(@"
CREATE TRIGGER dbo.tr_StokHareketleri_DeleteLog
ON dbo.StokHareketleri
AFTER DELETE
AS
BEGIN
    SET NOCOUNT ON;

    INSERT INTO dbo.StokHareketleri_DeleteLog
    (Id, StokId, DepoId, Tarih, Hareket, Miktar, FisKodu)
    SELECT
        d.Id, d.StokId, d.DepoId, d.Tarih, d.Hareket, d.Miktar, d.FisKodu
    FROM deleted d;
END
");
        }

        public override void Down()
        {
            Sql(@"
IF OBJECT_ID('dbo.tr_StokHareketleri_DeleteLog', 'TR') IS NOT NULL
    DROP TRIGGER dbo.tr_StokHareketleri_DeleteLog;
");
            Sql(@"
IF OBJECT_ID('dbo.StokHareketleri_DeleteLog','U') IS NOT NULL
    DROP TABLE dbo.StokHareketleri_DeleteLog;
");
        }
    }
}
