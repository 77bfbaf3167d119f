namespace DalvoTix.Tools
{
    /// <summary>The VAT exemption written on 0% lines of an e-document.</summary>
    internal static class Helpers
    {
        internal const string IstisnaKodu = "317";
        internal const string IstisnaAdi = "17/4-s Engellilerin Eğitimleri, Meslekleri ve Günlük Yaşamlarına İlişkin Araç-Gereç ve Bilgisayar Programları";
    }
}
