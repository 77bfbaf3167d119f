/*
 * Overrides two hooks of EBelgeGonderimEkrani for KolaySoft. AliciEtiketi resolves the buyer's
 * receiving alias through GibSorgula. Gonder builds the UBL XML from the grid rows and totals and
 * posts it to the matching web service. Every service call goes through KolayCagir, which discards
 * the channel afterwards, so each call here creates a fresh client.
 */
using DalvoTix.QuaraLix;
using DalvoTix.Tools;
using System;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace DalvoTix.KolaySoft
{
    /// <summary>
    /// Sends a voucher through KolaySoft: e-Fatura through InvoiceWS to the buyer's GİB alias,
    /// e-Arşiv through EArchiveInvoiceWS. Without a document number the service numbers it.
    /// </summary>
    public class FrmKolayEFaturaEArsiv : EBelgeGonderimEkrani
    {
        public FrmKolayEFaturaEArsiv(string fisKodu = null, string fisTuru = null, int? cariId = null)
            : base(fisKodu, "Medikal Otomasyon - KolaySoft E-Fatura / E-Arşiv")
        {
            Name = "FrmKolayEFaturaEArsiv";
        }

        /// <summary>
        /// KolaySoft takes the credentials as the HTTP headers "username"/"password", set inside
        /// an OperationContextScope before the call. The channel is closed after the call.
        /// </summary>
        internal static T KolayCagir<T>(IClientChannel kanal, Func<T> islem)
        {
            // The finally aborts the channel whether islem returns or throws, so a channel passed
            // in cannot be used for a second call.
            try
            {
                // Each call waits at most 30 seconds; a slower answer makes islem throw a timeout.
                kanal.OperationTimeout = TimeSpan.FromSeconds(30);
                // The headers only travel with calls made while this scope is current, so islem
                // must run inside it, on the same thread.
                using (new OperationContextScope(kanal))
                {
                    var istek = new HttpRequestMessageProperty();
                    istek.Headers.Add("username", FrmKolayEFatListele.username);
                    istek.Headers.Add("password", FrmKolayEFatListele.password);
                    // Registering the property under HttpRequestMessageProperty.Name makes the
                    // HTTP transport add these headers to the outgoing request.
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = istek;
                    return islem();
                }
            }
            finally { kanal.Abort(); }
        }

        /// <summary>
        /// A non-zero queryState is a failed query, never taken as "not an e-invoice user". Of
        /// several aliases the mailbox (pk) one is the receiving address.
        /// </summary>
        internal static QuaraLix.UserQueryResponse GibSorgula(string vkn)
        {
            var client = new EArchiveInvoiceWSClient();
            var sonuc = KolayCagir(client.InnerChannel, () => client.isEFaturaUser(vkn));
            // A null response counts as a failed query; the message then ends with an empty
            // explanation.
            if (sonuc == null || sonuc.queryState != 0)
                throw new InvalidOperationException("KolaySoft GİB sorgusu başarısız: " + sonuc?.stateExplanation);
            return sonuc;
        }

        protected override string AliciEtiketi(string vkn)
        {
            // Null users, null entries and blank aliases are dropped. Example: with aliases A and
            // B where only B contains "pk" in any case, B is returned. With no such match, the
            // first non-blank alias is returned. With none at all, the result is null.
            var etiketler = (GibSorgula(vkn).users ?? new GibUser[0]).Select(x => x?.alias).Where(x => !string.IsNullOrWhiteSpace(x)).ToArray();
            return etiketler.FirstOrDefault(x => x.IndexOf("pk", StringComparison.OrdinalIgnoreCase) >= 0) ?? etiketler.FirstOrDefault();
        }

        protected override string Gonder(bool eArsiv, Guid uuid, string alias)
        {
            // The XML combines the UBL document, the grid rows, the VAT-excluded flag and the
            // grand total entered on screen.
            string xml = EInvoiceTutarTool.XmlHazirla(UblOlustur(eArsiv, uuid), EInvoiceTutarTool.Satirlar(gridView1), ChkKdvHaric.Checked, TxtGenelToplam.Value);
            // The text is trimmed, so a box holding only spaces counts as empty and selects the
            // send without a document number.
            string belgeNo = TxtBelgeNo.Text.Trim();
            // The invariant culture keeps the four-digit year, month and day format regardless of
            // the machine's locale.
            string tarih = CmbTarih.DateTime.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            string[] yanit;
            if (eArsiv)
            {
                var client = new EArchiveInvoiceWSClient();
                var belge = new QuaraLix.InputDocument { documentUUID = uuid.ToString(), xmlContent = xml, localId = TxtFisKodu.Text, documentDate = tarih, documentId = belgeNo };
                // e-Arşiv uses the same service class as the GİB query and sends no destination
                // alias. Each response item contributes its explanation, and a null item gives
                // null.
                yanit = KolayCagir(client.InnerChannel, () => belgeNo.Length == 0 ? client.sendInvoiceWithoutId(new[] { belge }) : client.sendInvoice(new[] { belge }))?.Select(x => x?.explanation).ToArray();
            }
            else
            {
                var client = new KolayService.InvoiceWSClient();
                // Only the e-Fatura document carries destinationUrn, filled from the alias
                // argument.
                var belge = new KolayService.InputDocument { documentUUID = uuid.ToString(), xmlContent = xml, destinationUrn = alias, localId = TxtFisKodu.Text, documentDate = tarih, documentId = belgeNo };
                yanit = KolayCagir(client.InnerChannel, () => belgeNo.Length == 0 ? client.sendInvoiceWithoutDocumentId(new[] { belge }) : client.sendInvoice(new[] { belge }))?.Select(x => x?.explanation).ToArray();
            }
            // A missing response is not proof that nothing was delivered. The invoice may have
            // been accepted, so the message asks for the outgoing list to be checked before
            // resending and gives the ETTN to match.
            if (yanit == null || yanit.Length == 0)
                throw new InvalidOperationException("KolaySoft gönderim yanıtı alınamadı. Tekrar göndermeden önce giden faturaları listeleyiniz. ETTN: " + uuid);
            // The explanations are joined with spaces, and a null entry adds nothing.
            return "KolaySoft yanıtı (ETTN " + uuid + "): " + string.Join(" ", yanit);
        }
    }
}
