-- Card codes are at most 100 characters (KartKayitTool), which lets them be indexed for lookups.
DECLARE @kartlar TABLE (Tablo sysname, Kolon sysname);
INSERT @kartlar VALUES (N'Stoklar', N'StokKodu'), (N'Cariler', N'CariKodu'), (N'Depolar', N'DepoKodu'),
    (N'Kasalar', N'KasaKodu'), (N'OdemeTurleri', N'OdemeTuruKodu');
DECLARE @tablo sysname, @kolon sysname, @sql nvarchar(max);
DECLARE kart CURSOR LOCAL FAST_FORWARD FOR SELECT Tablo, Kolon FROM @kartlar;
OPEN kart;
FETCH NEXT FROM kart INTO @tablo, @kolon;
WHILE @@FETCH_STATUS = 0
BEGIN
    IF COL_LENGTH(N'dbo.' + @tablo, @kolon) = -1
    BEGIN
        SET @sql = N'ALTER TABLE dbo.' + QUOTENAME(@tablo) + N' ALTER COLUMN ' + QUOTENAME(@kolon) + N' nvarchar(100) NULL;';
        EXEC sys.sp_executesql @sql;
    END
    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = N'IX_' + @tablo + N'_' + @kolon AND object_id = OBJECT_ID(N'dbo.' + @tablo))
    BEGIN
        SET @sql = N'CREATE NONCLUSTERED INDEX ' + QUOTENAME(N'IX_' + @tablo + N'_' + @kolon) + N' ON dbo.' + QUOTENAME(@tablo) + N' (' + QUOTENAME(@kolon) + N');';
        EXEC sys.sp_executesql @sql;
    END
    FETCH NEXT FROM kart INTO @tablo, @kolon;
END
CLOSE kart;
DEALLOCATE kart;
