/*
 * Holds a report date range that is checked once, in the constructor. Either end may be null, and
 * times are stripped to whole days. Construction throws InvalidOperationException when a given day
 * lies before the earliest value SQL Server's datetime type accepts, or when the start day is
 * after the end day. Equal days are allowed.
 */
using System;

namespace DalvoTix.Tools
{
    internal sealed class RaporAraligi
    {
        internal readonly DateTime? Baslangic;
        internal readonly DateTime? Bitis;
        internal readonly bool Arsiv;

        internal RaporAraligi(DateTime? baslangic, DateTime? bitis, bool arsiv)
        {
            Baslangic = baslangic.HasValue ? baslangic.Value.Date : (DateTime?)null;
            Bitis = bitis.HasValue ? bitis.Value.Date : (DateTime?)null;
            Arsiv = arsiv;
            if ((Baslangic.HasValue && Baslangic.Value < new DateTime(1753, 1, 1))
                || (Bitis.HasValue && Bitis.Value < new DateTime(1753, 1, 1))
                || (Baslangic.HasValue && Bitis.HasValue && Baslangic.Value > Bitis.Value))
            {
                throw new InvalidOperationException("Geçerli bir tarih aralığı seçiniz; başlangıç bitişten sonra olamaz.");
            }
        }
    }
}
