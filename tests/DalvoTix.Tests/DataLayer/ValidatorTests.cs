/*
 * Checks each data-layer validator against one accepted and one rejected record, with no database
 * behind it. KayitliFisler stands in for the voucher set so that FisValidator sees one stored
 * voucher. Each Kurallar row gives a validator factory that takes the context, a good record, a
 * bad record and the property whose error is expected. The theory builds the context, swaps in
 * that set, builds the validator and checks both records.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using DalvoTix.Context;
using DalvoTix.Tablo;
using DalvoTix.Validations;
using FluentValidation;
using Xunit;

namespace DalvoTix.Tests.DataLayer
{
    /// <summary>
    /// Vouchers already stored, served to FisValidator without a server.
    /// </summary>
    internal sealed class KayitliFisler : DbSet<Fis>, IQueryable<Fis>
    {
        private readonly IQueryable<Fis> rows;
        /// <summary>
        /// Wraps the given vouchers in a LINQ-to-Objects queryable; a call with no arguments gives
        /// an empty set.
        /// </summary>
        internal KayitliFisler(params Fis[] fisler) { rows = fisler.AsQueryable(); }
        /// <summary>
        /// These explicit IQueryable members forward to the in-memory rows, so any query written
        /// against this DbSet runs over the array and never reaches SQL.
        /// </summary>
        Type IQueryable.ElementType => rows.ElementType;
        Expression IQueryable.Expression => rows.Expression;
        IQueryProvider IQueryable.Provider => rows.Provider;
        IEnumerator<Fis> IEnumerable<Fis>.GetEnumerator() => rows.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => rows.GetEnumerator();
    }

    public class DataLayerValidatorTests
    {
        /// <summary>
        /// The default code has the same pattern as the rejected code in the first Fis row, one
        /// digit shorter. Id defaults to 0, so a new voucher is distinct from the stored one with
        /// Id 7.
        /// </summary>
        static Fis GecerliFis(int id = 0, string kod = "F0000000000000000001") => new Fis { Id = id, FisKodu = kod, FisTuru = "Satış Faturası", Tarih = new DateTime(2026, 1, 2) };

        /// <summary>
        /// Row layout: validator factory, record that must pass, record that must fail, and the
        /// property name the failure must carry. The first two Fis rows show that code FKAYITLI
        /// passes for Id 7, the stored voucher itself, but fails for a new voucher with Id 0. Only
        /// the Fis rows use the context passed to the factory.
        /// </summary>
        public static TheoryData<Func<MedContext, IValidator>, object, object, string> Kurallar => new TheoryData<Func<MedContext, IValidator>, object, object, string>
        {
            { c => new FisValidator(c), GecerliFis(7, "FKAYITLI"), GecerliFis(kod: "F00000000000000000001"), "FisKodu" },
            { c => new FisValidator(c), GecerliFis(), GecerliFis(kod: "FKAYITLI"), "FisKodu" },
            { c => new FisValidator(c), GecerliFis(), new Fis { FisKodu = "F1", FisTuru = "Satış Faturası" }, "Tarih" },
            { c => new StokHareketValidator(), new StokHareket { StokId = 1, DepoId = 1 }, new StokHareket { StokId = 1 }, "DepoId" },
            { c => new KasaHareketValidator(), new KasaHareket { Tutar = 5m }, new KasaHareket(), "Tutar" },
            { c => new StokValidator(), new Stok { StokKodu = "00001", StokAdi = "Eldiven", Satiskdv = 10 }, new Stok { StokKodu = new string('1', 101), StokAdi = "Eldiven" }, "StokKodu" },
            { c => new StokValidator(), new Stok { StokKodu = "00001", StokAdi = "Eldiven" }, new Stok { StokKodu = "00001", StokAdi = "Eldiven", Satiskdv = 101 }, "Satiskdv" },
            { c => new CariValidator(), new Cari { CariKodu = "000001" }, new Cari { CariKodu = " " }, "CariKodu" },
            { c => new DepoValidator(), new Depo { DepoKodu = "01", DepoAdi = "Merkez" }, new Depo { DepoKodu = "01" }, "DepoAdi" },
            { c => new KasaValidator(), new Kasa { KasaKodu = "01", KasaAdi = "Merkez" }, new Kasa { KasaAdi = "Merkez" }, "KasaKodu" },
            { c => new OdemeTuruValidator(), new OdemeTuru { OdemeTuruKodu = "01", OdemeTuruAdi = "Nakit" }, new OdemeTuru { OdemeTuruKodu = "01" }, "OdemeTuruAdi" },
            { c => new KullaniciValidator(), new Kullanici { KullaniciAdi = "ayse", Gorevi = "Personel" }, new Kullanici { Gorevi = "Personel" }, "KullaniciAdi" },
            { c => new SenetValidator(), new Senet { SenetNo = "S1", CariKodu = "000001", Tutar = 10m }, new Senet { SenetNo = "S1", CariKodu = "000001", Tutar = 0m }, "Tutar" },
            { c => new HizliSatisValidator(), new HizliSatis { Barkod = "869", GrupId = 1 }, new HizliSatis { Barkod = "869" }, "GrupId" },
            { c => new HizliSatisGrupValidator(), new HizliSatisGrup { GrupAdi = "Sargı" }, new HizliSatisGrup(), "GrupAdi" },
            { c => new KvkkCariValidator(), new KvkkCari { CepTelefon = "5550000000" }, new KvkkCari(), "CepTelefon" },
            { c => new SmsMesajValidator(), new SmsMesaj { SmsAdi = "Merhaba" }, new SmsMesaj(), "SmsAdi" },
            { c => new EdmSeriNoValidator(), new EdmSeriNo { Id = 1, EFatura = "1", EArsiv = "1" }, new EdmSeriNo { Id = 1, EFatura = "1" }, "EArsiv" },
        };

        [Theory]
        [MemberData(nameof(Kurallar))]
        public void Validator_GecerliKaydiKabulEderHatayiReddeder(Func<MedContext, IValidator> olustur, object gecerli, object hatali, string alan)
        {
            // The connection string points at port 1 on the loopback address; the context only
            // carries the replaced Fisler set.
            using (var context = new MedContext("Data Source=127.0.0.1,1;Initial Catalog=Yok"))
            {
                // This is replaced before the factory runs, so FisValidator is built against this
                // one stored voucher, the same as GecerliFis(7, "FKAYITLI") in Kurallar.
                context.Fisler = new KayitliFisler(GecerliFis(7, "FKAYITLI"));
                var validator = olustur(context);
                Assert.True(validator.Validate(gecerli).IsValid);
                var sonuc = validator.Validate(hatali);
                Assert.False(sonuc.IsValid);
                // Needs at least one error on exactly the named property with a non-empty message;
                // other errors on the bad record do not fail the test.
                Assert.Contains(sonuc.Errors, e => e.PropertyName == alan && !string.IsNullOrEmpty(e.ErrorMessage));
            }
        }
    }
}
