using System;
using System.Linq;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;
using System.Xml.Linq;
using DalvoTix.EdmService;

namespace DalvoTix.Tools
{
    /// <summary>Status query and the one-off resend of a stored EDM submission.</summary>
    internal static class EdmTekrarTool
    {
        private static readonly XNamespace Cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
        private static readonly XNamespace Cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";

        /// <summary>
        /// Returns the provider's status of the document, or null when EDM holds no such document
        /// (EDM code 11017 or an answer without a status).
        /// </summary>
        internal static GetInvoiceStatusResponse DurumSorgula(
            Func<GetInvoiceStatusRequest, GetInvoiceStatusResponse> sorgu, REQUEST_HEADERType header, INVOICE belge)
        {
            GetInvoiceStatusResponse cevap;
            try
            {
                cevap = sorgu(new GetInvoiceStatusRequest { REQUEST_HEADER = header, INVOICE = belge });
            }
            catch (FaultException ex) when (EdmIslemTool.ServisHataKodu(ex) == 11017)
            {
                return null;
            }
            if (cevap?.REQUEST_RETURN != null) EdmIslemTool.Dogrula(cevap.REQUEST_RETURN);
            return cevap?.INVOICE_STATUS == null ? null : cevap;
        }

        /// <summary>
        /// Only an uncertain record (Durum 3) that EDM never accepted (DonusKodu not 0) and whose
        /// stored XML still matches its hash may be sent once more.
        /// </summary>
        internal static bool Izinli(EdmGonderimKaydi plan)
        {
            if (plan == null || plan.Durum != 3 || plan.DonusKodu == 0 || string.IsNullOrEmpty(plan.Xml) || plan.Hash == null)
                return false;
            using (var sha256 = SHA256.Create())
                return sha256.ComputeHash(Encoding.UTF8.GetBytes(plan.Xml)).SequenceEqual(plan.Hash);
        }

        /// <summary>
        /// The receiver of the stored document: the customer's VKN/TCKN and e-mail as the first
        /// send took them from the form.
        /// </summary>
        internal static SendInvoiceRequestRECEIVER KayitliAlici(EdmGonderimKaydi plan)
        {
            var party = XDocument.Parse(plan.Xml).Root?.Element(Cac + "AccountingCustomerParty")?.Element(Cac + "Party");
            string vkn = (string)party?.Element(Cac + "PartyIdentification")?.Element(Cbc + "ID");
            if (string.IsNullOrWhiteSpace(vkn))
                throw new EdmIslemTool.EdmIslemHatasi("Kayıtlı belgede alıcı vergi kimliği bulunamadı.");
            return new SendInvoiceRequestRECEIVER
            {
                vkn = vkn.Trim(),
                alias = (string)party.Element(Cac + "Contact")?.Element(Cbc + "ElectronicMail")
            };
        }
    }
}
