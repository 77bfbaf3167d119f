-- Existing blank or repeated receipt codes stay as they are; a new or changed code must be filled
-- and must not stand in another live or archived voucher.
EXEC(N'CREATE OR ALTER TRIGGER dbo.tr_Fisler_FisKodu ON dbo.Fisler AFTER INSERT, UPDATE AS
BEGIN
    SET NOCOUNT ON;
    IF NOT UPDATE(FisKodu) RETURN;
    IF EXISTS (SELECT 1 FROM inserted WHERE FisKodu IS NULL OR LEN(LTRIM(RTRIM(FisKodu))) = 0)
        THROW 51003, ''Fiş kodu boş olamaz.'', 1;
    IF EXISTS (SELECT 1 FROM inserted i WHERE (SELECT COUNT_BIG(*) FROM dbo.Fisler f WHERE f.FisKodu = i.FisKodu) > 1
            OR EXISTS (SELECT 1 FROM dbo.Fisler_Arsiv a WHERE a.FisKodu = i.FisKodu))
        THROW 51002, ''Fiş kodu başka bir fişte kullanılıyor.'', 1;
END');
