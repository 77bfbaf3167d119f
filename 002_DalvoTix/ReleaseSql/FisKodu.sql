-- Every receipt code is filled and stands once across live and archive, so both tables get
-- unique codes; the trigger keeps a code from standing in both.
IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = N'UX_Fisler_FisKodu' AND object_id = OBJECT_ID(N'dbo.Fisler'))
    CREATE UNIQUE NONCLUSTERED INDEX UX_Fisler_FisKodu ON dbo.Fisler (FisKodu);
IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = N'UX_Fisler_Arsiv_FisKodu' AND object_id = OBJECT_ID(N'dbo.Fisler_Arsiv'))
    CREATE UNIQUE NONCLUSTERED INDEX UX_Fisler_Arsiv_FisKodu ON dbo.Fisler_Arsiv (FisKodu);
EXEC(N'CREATE OR ALTER TRIGGER dbo.tr_Fisler_FisKodu ON dbo.Fisler AFTER INSERT, UPDATE AS
BEGIN
    SET NOCOUNT ON;
    IF NOT UPDATE(FisKodu) RETURN;
    IF EXISTS (SELECT 1 FROM inserted WHERE FisKodu IS NULL OR LEN(LTRIM(RTRIM(FisKodu))) = 0)
        THROW 51003, ''Fiş kodu boş olamaz.'', 1;
    IF EXISTS (SELECT 1 FROM inserted i JOIN dbo.Fisler_Arsiv a ON a.FisKodu = i.FisKodu)
        THROW 51002, ''Fiş kodu arşivdeki bir fişte kullanılıyor.'', 1;
END');
