/*
 * Stores a purchase invoice's source UBL XML next to the stock movement rows created from it, and
 * later reloads and checks it. Yazilabilir reports whether the archive table exists and the
 * current login may read and insert into it. Kaydet writes the XML bytes, their SHA-256 hash, the
 * price scale and the ordered movement ids inside the caller's open transaction. Oku reads that
 * row back by FisKodu, checks the hash, parses the XML again through AlisUblTool.Oku, and compares
 * header values and line order with the given Fis and movements before returning the parsed
 * document.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using DalvoTix.Context;
using DalvoTix.Tablo;

namespace DalvoTix.Tools
{
    internal static class AlisUblKaynakArsivi
    {
        internal const string HazirDegil = "Bu faturanın XML tutarlarını saklamak için veritabanında alış aktarım arşivi hazırlanmalıdır. (FATURA-XML-ARSIV)";

        /// <summary>
        /// The CASE returns 1 only when the table exists and both SELECT and INSERT permissions
        /// hold, so any missing piece yields false rather than an error.
        /// </summary>
        internal static bool Yazilabilir(MedContext context)
        {
            return context.Database.SqlQuery<int>("SELECT CASE WHEN OBJECT_ID(N'dbo.MedAlisUblKaynak',N'U') IS NOT NULL\n AND HAS_PERMS_BY_NAME(N'dbo.MedAlisUblKaynak',N'OBJECT',N'SELECT')=1\n AND HAS_PERMS_BY_NAME(N'dbo.MedAlisUblKaynak',N'OBJECT',N'INSERT')=1 THEN 1 ELSE 0 END").Single() == 1;
        }

        internal static void Kaydet(MedContext context, AlisUblBelgesi belge, IReadOnlyList<StokHareket> rows)
        {
            // An open transaction is required so the archive row commits or rolls back together
            // with the movements. Ids must be positive and unique because Oku later demands a
            // one-to-one match with the movements.
            if (context.Database.CurrentTransaction == null || rows.Any(row => row.Id <= 0)
                || rows.Select(row => row.Id).Distinct().Count() != rows.Count)
                throw new InvalidOperationException("XML kaydı için fatura hareketleri doğrulanamadı.");
            // Ids 12, 15 and 40 become "12,15,40" in list order, and Oku returns that order as
            // kaynakSirasi.
            var ids = string.Join(",",
                rows.Select(row => row.Id.ToString(CultureInfo.InvariantCulture)));
            context.Database.ExecuteSqlCommand(
                @"INSERT dbo.MedAlisUblKaynak(FisKodu,Ettn,FiyatHassasiyeti,HareketIdleri,KaynakXml,XmlHash)
VALUES(@fis,@ettn,@scale,@rows,@xml,@hash);",
                new SqlParameter("@fis", SqlDbType.NVarChar, 20) { Value = belge.FisKodu },
                new SqlParameter("@ettn", SqlDbType.UniqueIdentifier) { Value = belge.Ettn },
                new SqlParameter("@scale", SqlDbType.TinyInt) { Value = (byte)belge.FiyatHassasiyeti },
                new SqlParameter("@rows", SqlDbType.VarChar, 6000) { Value = ids },
                new SqlParameter("@xml", SqlDbType.VarBinary, -1) { Value = belge.KaynakXml },
                new SqlParameter("@hash", SqlDbType.Binary, 32) { Value = Hash(belge.KaynakXml) });
        }

        internal static AlisUblBelgesi Oku(MedContext context, Fis fis,
            IEnumerable<StokHareket> hareketler, out StokHareket[] kaynakSirasi)
        {
            // SingleOrDefault throws if more than one row shares the same FisKodu.
            var kayit = context.Database.SqlQuery<KaynakKaydi>(
                "SELECT Ettn,FiyatHassasiyeti,HareketIdleri,KaynakXml,XmlHash\nFROM dbo.MedAlisUblKaynak WHERE FisKodu=@p0",
                fis.FisKodu).SingleOrDefault();
            // Rejects a missing row, XML over 16 MiB, or stored bytes whose recomputed hash
            // differs from the saved one.
            if (kayit == null || kayit.KaynakXml == null || kayit.KaynakXml.Length > 16777216
                || kayit.XmlHash == null || !Hash(kayit.KaynakXml).SequenceEqual(kayit.XmlHash))
                throw new InvalidDataException("Alış faturasının kaynak XML kaydı doğrulanamadı.");
            AlisUblBelgesi belge;
            using (var stream = new MemoryStream(kayit.KaynakXml, false))
                belge = AlisUblTool.Oku(stream, kayit.FiyatHassasiyeti);
            // ToDictionary throws if two movements share an Id.
            var byId = hareketler.ToDictionary(row => row.Id);
            // NumberStyles.None accepts digits only, so a token such as " 15" or "-3" fails to
            // parse. Failed or unknown ids become null and are rejected below.
            kaynakSirasi = kayit.HareketIdleri.Split(',').Select(id => int.TryParse(id,
                NumberStyles.None, CultureInfo.InvariantCulture, out var number)
                && byId.TryGetValue(number, out var row) ? row : null).ToArray();
            // Besides matching the stored ETTN, the parsed document must match the Fis header,
            // with the date compared at day precision.
            var kaynakHeaderUyumlu = belge.KaynakTutarGerekli
                && belge.FisKodu == fis.FisKodu && belge.Ettn == kayit.Ettn
                && belge.BelgeNo == fis.BelgeNo
                && belge.Tarih == (fis.Tarih == null ? (DateTime?)null : fis.Tarih.Value.Date)
                && belge.Toplam == fis.ToplamTutar && belge.Toplam == fis.Alacak
                && belge.Matrah == fis.AlisToplamTutar
                && fis.Aciklama == AlisUblTool.Aciklama(belge);
            // Nulls, repeated rows or a count different from the supplied movements mean the
            // stored list and the movements are not the same set. Only then are the lines compared
            // one by one.
            if (!kaynakHeaderUyumlu || kaynakSirasi.Any(row => row == null)
                || kaynakSirasi.Distinct().Count() != kaynakSirasi.Length
                || kaynakSirasi.Length != byId.Count
                || !AlisUblTool.SatirlarUyumlu(belge, kaynakSirasi))
                throw new InvalidDataException("Alış kaydı veya stok hareketleri kaynak faturayla eşleşmiyor.");
            return belge;
        }

        private static byte[] Hash(byte[] xml)
        {
            using (var sha = SHA256.Create()) return sha.ComputeHash(xml);
        }

        internal sealed class KaynakKaydi
        {
            public Guid Ettn { get; set; }
            public byte FiyatHassasiyeti { get; set; }
            public string HareketIdleri { get; set; }
            public byte[] KaynakXml { get; set; }
            public byte[] XmlHash { get; set; }
        }
    }
}
