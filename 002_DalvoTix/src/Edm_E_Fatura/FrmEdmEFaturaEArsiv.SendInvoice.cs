/*
 * Sends one planned invoice to the EDM service: it looks up the receiver's mailbox alias, checks
 * on a resend that no matching document already exists, then posts the UTF-8 invoice XML through
 * EdmSonucTool.GonderVeKaydet with callbacks that record the start, the acceptance or an uncertain
 * result for the plan.
 */
using DevExpress.XtraEditors;
using DalvoTix.EdmService;
using DalvoTix.Tools;
using System;

namespace DalvoTix.Edm_E_Fatura
{
    public partial class FrmEdmEFaturaEArsiv : XtraForm
    {
        private static SendInvoiceResponse SendInvoice(EFaturaEDMPortClient service, REQUEST_HEADERType header,
            EdmGonderimKaydi plan, SendInvoiceRequestRECEIVER alici, bool tekrar, string islem)
        {
            header.REASON = "EDM alıcı posta kutusu sorgulama";
            var users = service.CheckUser(new CheckUserRequest
            {
                REQUEST_HEADER = header,
                USER = new GIBUSER
                {
                    IDENTIFIER = alici.vkn,
                    UNIT = "PK"
                }
            });
            // If the lookup returns nothing, alici.alias keeps its existing value; otherwise the
            // first result's alias is used.
            if (users != null && users.Length != 0) alici.alias = users[0].ALIAS;

            Action onStart;
            if (tekrar)
            {
                EdmIslemTool.IslemBasliginiYenile(header, "EDM yeniden gönderim öncesi durum sorgulama");
                // A resend checks by UUID first and then by document number; a non-null status
                // from either aborts with EdmIslemHatasi before anything is sent.
                if (EdmTekrarTool.DurumSorgula(service.GetInvoiceStatus, header, new INVOICE
                {
                    UUID = plan.Uuid.ToString()
                }) != null) throw new EdmIslemTool.EdmIslemHatasi("EDM'de bu ETTN ile bir belge bulundu. Yeniden gönderilmedi.");
                EdmIslemTool.IslemBasliginiYenile(header, "EDM fatura numarası durum sorgulama");
                if (EdmTekrarTool.DurumSorgula(service.GetInvoiceStatus, header, new INVOICE
                {
                    ID = plan.BelgeNo
                }) != null) throw new EdmIslemTool.EdmIslemHatasi("EDM'de belge kaydı bulundu. Yeniden gönderilmedi.");
                // onStart is only chosen here and is run later by GonderVeKaydet; a resend passes
                // the whole plan, a first send only its Id and Hash.
                onStart = () => EdmGonderimKayitTool.BaslatTekrar(plan);
            }
            else
            {
                onStart = () => EdmGonderimKayitTool.Baslat(plan.Id, plan.Hash);
            }

            EdmIslemTool.IslemBasliginiYenile(header, islem, plan.Id);
            var request = new SendInvoiceRequest
            {
                REQUEST_HEADER = header,
                INVOICE = new[]
                {
                        new INVOICE
                        {
                            CONTENT = new base64Binary
                            {
                                Value = System.Text.Encoding.UTF8.GetBytes(plan.Xml)
                            }
                        }
                    },
                RECEIVER = alici
            };
            // Sets the channel's timeout for this call to the binding's send timeout.
            service.InnerChannel.OperationTimeout = service.Endpoint.Binding.SendTimeout;
            return EdmSonucTool.GonderVeKaydet(plan.Uuid,
                () => service.SendInvoice(request),
                onStart,
                () => EdmGonderimKayitTool.KabulEt(plan.Id),
                kod => EdmGonderimKayitTool.Belirsiz(plan.Id, kod));
        }
    }
}
