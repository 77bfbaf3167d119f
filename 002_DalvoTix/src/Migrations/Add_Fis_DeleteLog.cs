/*
 * Adds an audit log of deleted Fisler rows. Up creates the log table if it is missing, then drops
 * and re-creates an AFTER DELETE trigger that fills it. Down removes both, trigger first.
 */
namespace DalvoTix.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Add_Fis_DeleteLog : DbMigration
    {
        public override void Up()
        {
            // The trigger supplies only the four copied columns. DeletedAt, HostName, AppName and
            // LoginName come from column defaults evaluated in the deleting session.
            Sql(@"
IF OBJECT_ID('dbo.Fisler_DeleteLog','U') IS NULL
BEGIN
    CREATE TABLE dbo.Fisler_DeleteLog
    (
        LogId INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
        DeletedAt DATETIME NOT NULL CONSTRAINT DF_Fisler_DeleteLog_DeletedAt DEFAULT(GETDATE()),
        HostName NVARCHAR(128) NULL CONSTRAINT DF_Fisler_DeleteLog_HostName DEFAULT(HOST_NAME()),
        AppName NVARCHAR(128) NULL CONSTRAINT DF_Fisler_DeleteLog_AppName DEFAULT(APP_NAME()),
        LoginName NVARCHAR(128) NULL CONSTRAINT DF_Fisler_DeleteLog_LoginName DEFAULT(SUSER_SNAME()),
        Id INT NULL,
        FisKodu NVARCHAR(20) NULL,
        FisBaglantiKodu NVARCHAR(20) NULL,
        Tarih DATETIME NULL
    );
END
");

            Sql(@"
IF OBJECT_ID('dbo.tr_Fisler_DeleteLog', 'TR') IS NOT NULL
    DROP TRIGGER dbo.tr_Fisler_DeleteLog;
");

            // CREATE TRIGGER must be the first statement in its batch, so the drop runs in a
            // separate Sql call. The trigger reads from deleted, so a multi-row delete logs one
            // row per removed row.
            Sql(@"
CREATE TRIGGER dbo.tr_Fisler_DeleteLog
ON dbo.Fisler
AFTER DELETE
AS
BEGIN
    SET NOCOUNT ON;

    INSERT INTO dbo.Fisler_DeleteLog (Id, FisKodu, FisBaglantiKodu, Tarih)
    SELECT d.Id, d.FisKodu, d.FisBaglantiKodu, d.Tarih
    FROM deleted d;
END
");
        }
        
        public override void Down()
        {
            Sql(@"
IF OBJECT_ID('dbo.tr_Fisler_DeleteLog', 'TR') IS NOT NULL
    DROP TRIGGER dbo.tr_Fisler_DeleteLog;
");

            Sql(@"
IF OBJECT_ID('dbo.Fisler_DeleteLog','U') IS NOT NULL
    DROP TABLE dbo.Fisler_DeleteLog;
");
        }
    }
}
