using System;
using System.Linq;
using DalvoTix.HizliService;

namespace DalvoTix.Tools
{
    /// <summary>
    /// Checks the replies of the outside services before the callers read them.
    /// </summary>
    internal static class DisServisSonucTool
    {
        /// <summary>
        /// A Hızlı send counts as done only when every result is present and succeeded; otherwise
        /// the service message is thrown, so the caller shows its "not verified" warning. No reply
        /// is moved to an approved state here: every caller passes onayluDurumaDusur false.
        /// </summary>
        internal static void HizliDogrula(OutputInvoiceModel[] sonuc, bool onayluDurumaDusur)
        {
            if (sonuc == null || sonuc.Length == 0 || sonuc.Any(x => x == null))
                throw new InvalidOperationException("Hızlı Bilişim gönderime sonuç döndürmedi.");
            var red = sonuc.FirstOrDefault(x => !x.IsSucceeded);
            if (red != null)
                throw new InvalidOperationException(string.IsNullOrWhiteSpace(red.Message)
                    ? "Hızlı Bilişim belgeyi kabul etmedi." : red.Message);
        }
    }
}
