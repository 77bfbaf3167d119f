/*
 * Produces the next free code for payment types, cash registers, warehouses, stock items, accounts
 * and documents, reading current maximums through one MedContext that lives as long as the
 * instance; dispose it with using. Nothing is reserved, so two callers can receive the same code.
 */
using DalvoTix.Context;
using DalvoTix.Tablo;
using System.Globalization;
using System.Linq;

namespace DalvoTix.Tools
{
    public class Numara : System.IDisposable
    {
        private readonly MedContext context = new MedContext();
        public void Dispose()
        {
            context.Dispose();
        }

        public string OdemeTuruKod()
        {
            return SayisalKod("OdemeTurleri", "OdemeTuruKodu");
        }

        public string KasaKod()
        {
            return SayisalKod("Kasalar", "KasaKodu");
        }

        public string DepoKod()
        {
            return SayisalKod("Depolar", "DepoKodu");
        }

        /// <summary>
        /// Only fully numeric, non-blank codes count toward the maximum. An empty table gives 0 +
        /// 1, which formats as "01". D2 is a minimum width, so a maximum of 123 gives "124".
        /// </summary>
        private string SayisalKod(string table, string column)
        {
            return (context.Database.SqlQuery<long>(
                "SELECT ISNULL(MAX(TRY_CONVERT(bigint,[" + column + "])),0) FROM dbo.[" + table + "] WHERE LTRIM(RTRIM([" + column + "])) NOT LIKE '%[^0-9]%' AND LEN(LTRIM(RTRIM([" + column + "])))>0")
                .Single() + 1).ToString("D2", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Same rule padded to five digits, so an empty table gives "00001".
        /// </summary>
        public string StokKod()
        {
            return (context.Database.SqlQuery<long>(@"SELECT ISNULL(MAX(TRY_CONVERT(bigint,StokKodu)),0)
                FROM dbo.Stoklar WHERE LTRIM(RTRIM(StokKodu)) NOT LIKE '%[^0-9]%'
                AND LEN(LTRIM(RTRIM(StokKodu)))>0").Single() + 1).ToString("D5", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Padded to six digits, so an empty table gives "000001".
        /// </summary>
        public string CariKod()
        {
            return (context.Database.SqlQuery<long>(@"SELECT ISNULL(MAX(TRY_CONVERT(bigint,CariKodu)),0)
                FROM dbo.Cariler WHERE LTRIM(RTRIM(CariKodu)) NOT LIKE '%[^0-9]%'
                AND LEN(LTRIM(RTRIM(CariKodu)))>0").Single() + 1).ToString("D6", CultureInfo.InvariantCulture);
        }

        public string FisKod()
        {
            return FisKoduTool.YeniKod();
        }

        public string FisKod1()
        {
            return FisKoduTool.YeniKod();
        }

        public string BelgeKod()
        {
            try
            {
                // Benzersiz olmasını sağlamak için en büyük belge numarasını al ve bir artır
                var result = context.Fisler.OrderByDescending(s => s.BelgeNo).First().BelgeNo;
                int belgeNo = int.Parse(result);
                belgeNo++;

                // 9 haneli formatta döndür
                return belgeNo.ToString().PadLeft(9, '0');
            }
            catch (System.InvalidOperationException)
            {
                // Only an empty table falls back to the first number; other errors propagate.
                if (context.Fisler.Any()) throw;
                return "000000001";
            }
        }
    }
}
