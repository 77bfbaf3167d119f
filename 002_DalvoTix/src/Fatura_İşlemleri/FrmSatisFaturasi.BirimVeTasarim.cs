/*
 * Delegates the invoice form's unit list and other-document setup to helper classes.
 */
using System;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using DalvoTix.Tools;

namespace DalvoTix.Fatura_İşlemleri
{
    public partial class FrmSatisFaturasi : XtraForm
    {
        /// <summary>
        /// Static, so one provider is shared by every instance of this form.
        /// </summary>
        internal static Func<System.Data.DataTable> BirimVeriSaglayici { get; set; }

        private void BirimSecimiHazirla()
        {
            birimYukleyici = new FaturaBirimYukleyici(this, RepBirim, BirimVeriSaglayici);
        }

        private Task BirimleriYukle()
        {
            // BirimSecimiHazirla must have run first to create birimYukleyici.
            return birimYukleyici.Yukle();
        }

        private void DigerBelgeTasarimi()
        {
            FaturaDigerBelgeTool.Hazirla(this);
        }
    }
}
