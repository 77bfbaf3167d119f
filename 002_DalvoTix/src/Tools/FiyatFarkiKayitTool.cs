using System;
using DalvoTix.Tablo;

namespace DalvoTix.Tools
{
    public static class FiyatFarkiKayitTool
    {
        /// <summary>
        /// The line total as the grid and the e-invoice work it out: the discounted amount rounded
        /// to kuruş, plus its rounded KDV when the prices exclude KDV. Example: 3 x 10 with 10%
        /// discount and 20% KDV gives 27.00, or 32.40 with kdvHaric.
        /// </summary>
        public static decimal SatirToplami(StokHareket hareket, bool kdvHaric)
        {
            if (hareket == null || !hareket.Miktar.HasValue || !hareket.BirimFiyati.HasValue)
                throw new InvalidOperationException("Satır miktarı ve birim fiyatı zorunludur.");
            decimal net = decimal.Round(hareket.Miktar.Value * hareket.BirimFiyati.Value *
                (1 - hareket.IndirimOrani.GetValueOrDefault() / 100) - hareket.IndirimTutar.GetValueOrDefault(), 2);
            return kdvHaric ? net + decimal.Round(net * hareket.Kdv / 100, 2) : net;
        }
    }
}
