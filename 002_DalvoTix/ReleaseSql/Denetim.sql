-- Audit rows written by the archive and EDM tools.
IF OBJECT_ID(N'dbo.UygulamaDenetim', N'U') IS NULL
CREATE TABLE dbo.UygulamaDenetim (
    Id int IDENTITY(1,1) NOT NULL CONSTRAINT PK_UygulamaDenetim PRIMARY KEY,
    Tarih datetime2 NOT NULL CONSTRAINT DF_UygulamaDenetim_Tarih DEFAULT SYSUTCDATETIME(),
    KullaniciId int NOT NULL,
    KullaniciAdi nvarchar(128) NOT NULL,
    Degisiklikler nvarchar(max) NOT NULL
);
-- One row per EDM invoice submission. A receipt, a document number and a series sequence each
-- belong to one submission; Seri is the document number without its 9-digit sequence.
IF OBJECT_ID(N'dbo.EdmGonderimKayitlari', N'U') IS NULL
CREATE TABLE dbo.EdmGonderimKayitlari (
    Id uniqueidentifier NOT NULL CONSTRAINT PK_EdmGonderimKayitlari PRIMARY KEY,
    Uuid uniqueidentifier NOT NULL,
    BelgeNo nvarchar(100) NOT NULL CONSTRAINT UX_EdmGonderimKayitlari_BelgeNo UNIQUE,
    FisKodu nvarchar(20) NOT NULL CONSTRAINT UX_EdmGonderimKayitlari_FisKodu UNIQUE,
    SiraNo int NOT NULL,
    EArsiv bit NOT NULL,
    Seri AS (CASE WHEN LEN(BelgeNo) > 9 THEN LEFT(BelgeNo, LEN(BelgeNo) - 9) ELSE BelgeNo END) PERSISTED,
    Xml nvarchar(max) NOT NULL,
    Hash varbinary(32) NOT NULL,
    Durum int NOT NULL,
    DonusKodu int NULL,
    KullaniciId int NOT NULL,
    DegisiklikUtc datetime2 NOT NULL CONSTRAINT DF_EdmGonderimKayitlari_DegisiklikUtc DEFAULT SYSUTCDATETIME(),
    CONSTRAINT UX_EdmGonderimKayitlari_Sira UNIQUE (EArsiv, Seri, SiraNo)
);
