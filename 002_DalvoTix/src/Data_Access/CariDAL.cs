/*
 * Reads current-account (Cari) data from the database behind MedContext, taking all amounts from
 * the dbo.vw_Fisler_All view. GetCariler and CariBakiyesi use raw SQL that SqlQuery maps onto row
 * classes by column name. CariFisAyrinti loads one account's movements through a separate read
 * context on the caller's connection and then adds running balances in memory.
 * CariHareketleriniOku builds on those movements, grouping them by voucher type and adding grand
 * totals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using DalvoTix.Tablo;
using DalvoTix.Validations;
using DalvoTix.Context;
using DalvoTix.Repositories;


namespace DalvoTix.Data_Access
{
    public class CariDAL : EntityRepositoryBase<MedContext,Cari,CariValidator>
    {
        /// <summary>
        /// Row shape for GetCariler, mapped by name from the SQL column aliases. Alacak, Borc and
        /// Bakiye are non-nullable, so the query supplies 0 through ISNULL.
        /// </summary>
        public sealed class CariListeSatiri
        {
            public int Id { get; set; }
            public string CariTuru { get; set; }
            public string Sube { get; set; }
            public string CariKodu { get; set; }
            public string CariAdi { get; set; }
            public string CariSoyadi { get; set; }
            public string YetkiliKisi { get; set; }
            public string FaturaUnvani { get; set; }
            public string CepTelefon { get; set; }
            public string Telefon { get; set; }
            public string Fax { get; set; }
            public string Email { get; set; }
            public string Web { get; set; }
            public string Il { get; set; }
            public string Ilce { get; set; }
            public string Semt { get; set; }
            public string Adres { get; set; }
            public string UtsNo { get; set; }
            public string VergiDairesi { get; set; }
            public string VergiNo { get; set; }
            public string Aciklama { get; set; }
            public string Aciklama2 { get; set; }
            public string HastaYakini { get; set; }
            public string HastaYakiniTc { get; set; }
            public DateTime? RecBasTarih { get; set; }
            public DateTime? RecBitTarih { get; set; }
            public DateTime? RapBasTarih { get; set; }
            public DateTime? RapBitTarih { get; set; }
            public decimal Alacak { get; set; }
            public decimal Borc { get; set; }
            public decimal Bakiye { get; set; }
        }

        /// <summary>
        /// Alacak and Borc are nullable as read from the view. Bakiye is not read from the
        /// database; CariFisAyrinti fills it afterwards.
        /// </summary>
        public sealed class CariHareketSatiri
        {
            public int Id { get; set; }
            public bool ArsivKaydi { get; set; }
            public string FisKodu { get; set; }
            public string FisTuru { get; set; }
            public string FisBaglantiKodu { get; set; }
            public string BelgeNo { get; set; }
            public string FaturaNo { get; set; }
            public DateTime? Tarih { get; set; }
            public string Aciklama { get; set; }
            public decimal? Alacak { get; set; }
            public decimal? Borc { get; set; }
            public decimal Bakiye { get; set; }
        }

        /// <summary>
        /// One summary per FisTuru. Net is set only after grouping, in CariHareketleriniOku.
        /// </summary>
        public sealed class CariFisOzeti
        {
            public string Bilgi { get; set; }
            public int KayitSayisi { get; set; }
            public decimal Alacak { get; set; }
            public decimal Borc { get; set; }
            public decimal Net { get; set; }
        }

        public sealed class CariHareketVerisi
        {
            public List<CariHareketSatiri> Satirlar { get; set; }
            public List<CariFisOzeti> FisOzetleri { get; set; }
            public List<GenelToplam> GenelToplamlar { get; set; }
        }

        /// <summary>
        /// The LEFT JOIN keeps accounts that have no vouchers, and those show 0/0/0. Bakiye is
        /// Alacak minus Borc, so sums of 150 and 40 give 110. Id breaks ties between equal CariKodu
        /// values.
        /// </summary>
        public List<CariListeSatiri> GetCariler(MedContext context)
        {
            return context.Database.SqlQuery<CariListeSatiri>(
                @"SELECT c.[Id],c.[CariTuru],c.[Sube],c.[CariKodu],c.[CariAdi],c.[CariSoyadi],
    c.[YetkiliKisi],c.[FaturaUnvani],c.[CepTelefon],c.[Telefon],c.[Fax],c.[Email],c.[Web],
    c.[Il],c.[Ilce],c.[Semt],c.[Adres],c.[UtsNo],c.[VergiDairesi],c.[VergiNo],
    c.[Aciklama],c.[Aciklama2],c.[HastaYakini],c.[HastaYakiniTc],
    c.[RecBasTarih],c.[RecBitTarih],c.[RapBasTarih],c.[RapBitTarih],
    ISNULL(t.Alacak,0) AS Alacak, ISNULL(t.Borc,0) AS Borc,
    ISNULL(t.Alacak,0)-ISNULL(t.Borc,0) AS Bakiye
    FROM dbo.Cariler AS c
    LEFT JOIN (SELECT CariId,SUM(ISNULL(Alacak,0)) AS Alacak,SUM(ISNULL(Borc,0)) AS Borc
      FROM dbo.vw_Fisler_All WHERE CariId IS NOT NULL GROUP BY CariId) AS t ON t.CariId=c.Id
    ORDER BY c.CariKodu,c.Id")
                .ToList();
        }

        public List<CariHareketSatiri> CariFisAyrinti(MedContext context, int cariId)
        {
            List<CariHareketSatiri> sonuc;
            // The read context runs on the caller's existing connection rather than opening a new
            // one.
            using (var out_ = new DalvoTix.Context.MedReadContext(context.Database.Connection))
            {
                // With SqlClient, a command on a connection that has a pending local transaction
                // fails unless it enlists in that transaction. Enlisting also lets this read see
                // the caller's uncommitted rows.
                var tx2 = context.Database.CurrentTransaction;
                if (tx2 != null) out_.Database.UseTransaction(tx2.UnderlyingTransaction);
                // The Tarih, Id, ArsivKaydi order makes the running balance repeatable. Rows
                // sharing an Id are separated by ArsivKaydi, and a null Tarih sorts first in SQL
                // Server.
                sonuc = out_.FaturaNumaralariniEkle(out_.FislerAll.AsNoTracking().Where(f => f.CariId == cariId))
                    .Select(data=>new{data,f=data.Fis})
                    .OrderBy(x=>x.f.Tarih).ThenBy(x=>x.f.Id).ThenBy(x=>x.f.ArsivKaydi)
                    .Select(data=>new CariHareketSatiri
                    {
                        Id=data.f.Id,ArsivKaydi=data.f.ArsivKaydi,
                        FisKodu=data.f.FisKodu,FisTuru=data.f.FisTuru,
                        FisBaglantiKodu=data.f.FisBaglantiKodu,
                        BelgeNo=data.f.BelgeNo,FaturaNo=data.data.FaturaNo,
                        Tarih=data.f.Tarih,Aciklama=data.f.Aciklama,
                        Alacak=data.f.Alacak,Borc=data.f.Borc
                    })
                    .ToList();
            }
            // Runs after the list is materialized, in the query's order. A null Alacak or Borc
            // counts as 0. For example, rows with Alacak 100, then Borc 30, then both null get
            // Bakiye 100, 70, 70.
            var toplam=0m;
            foreach(var item in sonuc){toplam+=(item.Alacak??0)-(item.Borc??0);item.Bakiye=toplam;}
            return sonuc;
        }

        public CariHareketVerisi CariHareketleriniOku(MedContext context, int cariId)
        {
            var satirlar=CariFisAyrinti(context,cariId);
            // Grouping happens in memory over the loaded rows. Rows with a null FisTuru form one
            // group with a null Bilgi, which the default string ordering puts first.
            var fisOzetleri=satirlar.GroupBy(x=>x.FisTuru)
                .Select(g=>new CariFisOzeti
                {
                    Bilgi=g.Key,KayitSayisi=g.Count(),
                    Alacak=g.Sum(x=>x.Alacak.GetValueOrDefault()),
                    Borc=g.Sum(x=>x.Borc.GetValueOrDefault())
                }).OrderBy(x=>x.Bilgi).ToList();
            foreach(var item in fisOzetleri) item.Net=item.Alacak-item.Borc;
            // These sums match the totals over all rows, so the final Bakiye equals the last row's
            // running Bakiye. For an account with no rows, all three totals are 0.
            var alacak=fisOzetleri.Sum(x=>x.Alacak);
            var borc=fisOzetleri.Sum(x=>x.Borc);
            return new CariHareketVerisi
            {
                Satirlar=satirlar,FisOzetleri=fisOzetleri,
                GenelToplamlar=new List<GenelToplam>
                {
                    new GenelToplam{Bilgi="Alacak",Tutar=alacak},
                    new GenelToplam{Bilgi="Borç",Tutar=borc},
                    new GenelToplam{Bilgi="Bakiye",Tutar=alacak-borc}
                }
            };
        }

        public CariBakiye CariBakiyesi(MedContext context,int cariId)
        {
            // An aggregate without GROUP BY always returns exactly one row, so Single cannot fail
            // on an empty account. There SUM is NULL and ISNULL turns it into 0. @p0 is used both
            // to echo CariId and as the filter.
            return context.Database.SqlQuery<CariBakiye>(
                "SELECT @p0 AS CariId,ISNULL(SUM(Alacak),0) AS Alacak,ISNULL(SUM(Borc),0) AS Borc,\r\n    ISNULL(SUM(Alacak),0)-ISNULL(SUM(Borc),0) AS Bakiye FROM dbo.vw_Fisler_All WHERE CariId=@p0",cariId)
                .Single();
        }
    }
}
