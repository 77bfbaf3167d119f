using System;
using DalvoTix.EdmService;

namespace DalvoTix.Tools
{
    /// <summary>
    /// The send reached EDM, or may have, but its outcome is not known; the document must not be
    /// sent again before its status is checked.
    /// </summary>
    public sealed class EdmGonderimBelirsizHatasi : InvalidOperationException
    {
        public EdmGonderimBelirsizHatasi(string message, Exception innerException = null) : base(message, innerException) { }
    }

    internal static class EdmSonucTool
    {
        /// <summary>
        /// Records the start, sends, and then records acceptance only for a reply that returns code
        /// 0 and names the sent ETTN. Any other outcome marks the record uncertain with the EDM
        /// code, when there is one, and throws EdmGonderimBelirsizHatasi.
        /// </summary>
        internal static SendInvoiceResponse GonderVeKaydet(Guid uuid, Func<SendInvoiceResponse> gonder,
            Action baslat, Action kabul, Action<int?> belirsiz)
        {
            try { baslat(); }
            catch (InvalidOperationException ex) when (!(ex is EdmIslemTool.EdmIslemHatasi))
            {
                throw new EdmIslemTool.EdmIslemHatasi(ex.Message);
            }

            SendInvoiceResponse cevap;
            try { cevap = gonder(); }
            catch (Exception ex)
            {
                Belirsiz(belirsiz, EdmIslemTool.ServisHataKodu(ex));
                throw new EdmGonderimBelirsizHatasi(Mesaj(uuid, EdmIslemTool.HataMesaji(ex)), ex);
            }

            int? kod = cevap?.REQUEST_RETURN?.RETURN_CODE;
            if (kod != 0 || cevap.INVOICE == null || cevap.INVOICE.Length == 0 ||
                !Guid.TryParse(cevap.INVOICE[0]?.UUID, out var donen) || donen != uuid)
            {
                Belirsiz(belirsiz, kod);
                throw new EdmGonderimBelirsizHatasi(Mesaj(uuid, kod.HasValue
                    ? "EDM yanıtı belgeyi doğrulamadı (sonuç kodu: " + kod.Value + ")."
                    : "EDM yanıtı alınamadı."));
            }

            try { kabul(); }
            catch (Exception ex)
            {
                throw new EdmGonderimBelirsizHatasi(Mesaj(uuid, "EDM gönderimi kabul etti; yerel kayıt güncellenemedi. " + ex.Message), ex);
            }
            return cevap;
        }

        private static void Belirsiz(Action<int?> belirsiz, int? kod)
        {
            // A failed local update leaves the record started (Durum 1), which blocks a new send as
            // well; the send error is the one reported.
            try { belirsiz(kod); }
            catch (Exception) { }
        }

        private static string Mesaj(Guid uuid, string ayrinti) =>
            "EDM gönderiminin sonucu doğrulanamadı. Belgeyi yeniden göndermeden önce Gönderim Durumu ile kontrol ediniz.\r\n" +
            ayrinti + "\r\nETTN: " + uuid;
    }
}
