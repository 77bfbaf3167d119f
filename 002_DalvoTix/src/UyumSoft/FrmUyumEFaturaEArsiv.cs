using DalvoTix.Tools;
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace DalvoTix.UyumSoft
{
    /// <summary>
    /// Sends a voucher through UyumSoft's IntegrationClient. The UBL document is read into the
    /// service's InvoiceType and prepared by EInvoiceTutarTool.UyumHazirla; UyumSoft numbers a
    /// document sent without a number.
    /// </summary>
    public class FrmUyumEFaturaEArsiv : EBelgeGonderimEkrani
    {
        public FrmUyumEFaturaEArsiv(string fisKodu = null, string fisTuru = null, int? cariId = null)
            : base(fisKodu, "Medikal Otomasyon - UyumSoft E-Fatura / E-Arşiv")
        {
            Name = "FrmUyumEFaturaEArsiv";
        }

        internal static IntegrationClient UyumIstemci()
        {
            return new IntegrationClient { ClientCredentials = { UserName = { UserName = FrmUyumEFatListele.username, Password = FrmUyumEFatListele.password } } };
        }

        /// <summary>
        /// A failed reply is an error, never taken as "not an e-invoice user".
        /// </summary>
        internal static bool EFaturaKullanicisi(string vkn)
        {
            var client = UyumIstemci();
            try
            {
                var sonuc = client.IsEInvoiceUser(vkn, null);
                if (sonuc == null || !sonuc.IsSucceded)
                    throw new InvalidOperationException("UyumSoft GİB sorgusu başarısız: " + sonuc?.Message);
                return sonuc.Value;
            }
            finally { client.Abort(); }
        }

        /// <summary>
        /// UyumSoft picks the buyer's default mailbox when no alias is given, so an e-invoice
        /// user is returned as an empty alias.
        /// </summary>
        protected override string AliciEtiketi(string vkn)
        {
            return EFaturaKullanicisi(vkn) ? "" : null;
        }

        protected override string Gonder(bool eArsiv, Guid uuid, string alias)
        {
            var serializer = new XmlSerializer(typeof(InvoiceType), new XmlRootAttribute("Invoice") { Namespace = "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2" });
            InvoiceType fatura;
            using (var reader = new StringReader(UblOlustur(eArsiv, uuid)))
                fatura = (InvoiceType)serializer.Deserialize(reader);
            fatura = EInvoiceTutarTool.UyumHazirla(fatura, gridView1, ChkKdvHaric.Checked, TxtGenelToplam.Value);
            var client = UyumIstemci();
            try
            {
                var sonuc = client.SendInvoice(new[]
                {
                    new InvoiceInfo
                    {
                        Invoice = fatura,
                        TargetCustomer = new CustomerInfo { VknTckn = TxtVergiNo.Text.Trim(), Title = TxtFaturaUnvani.Text },
                        EArchiveInvoiceInfo = eArsiv ? new EArchiveInvoiceInformation { DeliveryType = InvoiceDeliveryType.Electronic } : null,
                        Scenario = eArsiv ? InvoiceScenarioChoosen.eArchive : InvoiceScenarioChoosen.eInvoice,
                        LocalDocumentId = TxtFisKodu.Text
                    }
                });
                if (sonuc == null || !sonuc.IsSucceded)
                    throw new InvalidOperationException("UyumSoft faturayı kabul etmedi: " + sonuc?.Message);
                var kimlik = sonuc.Value?.FirstOrDefault();
                return "Fatura gönderildi. ETTN: " + (kimlik?.Id ?? uuid.ToString()) + " Fatura No: " + kimlik?.Number;
            }
            finally { client.Abort(); }
        }
    }
}
