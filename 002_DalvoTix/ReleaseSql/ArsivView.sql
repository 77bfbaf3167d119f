-- Live and archive rows side by side; ArsivKaydi tells them apart, since an Id may stand in both.
CREATE OR ALTER VIEW dbo.vw_Fisler_All AS
SELECT
    Id, FisKodu, FisTuru, CariId, StokId,
    FaturaUnvan, CepTelefon, Il, Ilce, Semt, Adres,
    VergiDairesi, VergiNo, BelgeNo, Tarih,
    Alacak, Borc, ToplamTutar, AlisToplamTutar,
    FisBaglantiKodu, Aciklama, CAST(0 AS bit) AS ArsivKaydi
FROM dbo.Fisler
UNION ALL
SELECT
    Id, FisKodu, FisTuru, CariId, StokId,
    FaturaUnvan, CepTelefon, Il, Ilce, Semt, Adres,
    VergiDairesi, VergiNo, BelgeNo, Tarih,
    Alacak, Borc, ToplamTutar, AlisToplamTutar,
    FisBaglantiKodu, Aciklama, CAST(1 AS bit) AS ArsivKaydi
FROM dbo.Fisler_Arsiv;
GO
CREATE OR ALTER VIEW dbo.vw_StokHareketleri_All AS
SELECT
    Id, FisKodu, Hareket, StokId, Barkod, Birimi, SeriNo, LotNo, UretimTar,
    DepoId, DepoTransfer, CariId, Miktar, Kdv, BirimFiyati,
    IndirimOrani, IndirimTutar, Tarih, Aciklama, Siparis, CAST(0 AS bit) AS ArsivKaydi
FROM dbo.StokHareketleri
UNION ALL
SELECT
    Id, FisKodu, Hareket, StokId, Barkod, Birimi, SeriNo, LotNo, UretimTar,
    DepoId, DepoTransfer, CariId, Miktar, Kdv, BirimFiyati,
    IndirimOrani, IndirimTutar, Tarih, Aciklama, Siparis, CAST(1 AS bit) AS ArsivKaydi
FROM dbo.StokHareketleri_Arsiv;
GO
