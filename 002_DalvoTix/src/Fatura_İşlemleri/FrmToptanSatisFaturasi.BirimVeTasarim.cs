/*
 * Builds this form's unit loader from a static DataTable provider and hands other-document design
 * setup to a shared tool.
 */
namespace DalvoTix.Fatura_İşlemleri
{
    using System;
    using System.Data;
    using System.Threading.Tasks;
    using DevExpress.XtraEditors;
    using DalvoTix.Tools;

    public partial class FrmToptanSatisFaturasi : XtraForm
    {
        /// <summary>
        /// Static, so every form instance shares it; each loader receives the value current when
        /// BirimSecimiHazirla runs.
        /// </summary>
        internal static Func<DataTable> BirimVeriSaglayici { get; set; }

        private void BirimSecimiHazirla()
        {
            this.birimYukleyici = new FaturaBirimYukleyici(this, this.RepBirimi, BirimVeriSaglayici);
        }

        /// <summary>
        /// Depends on BirimSecimiHazirla having created birimYukleyici first.
        /// </summary>
        private Task BirimleriYukle() => this.birimYukleyici.Yukle();

        private void DigerBelgeTasarimi()
        {
            FaturaDigerBelgeTool.Hazirla(this);
        }
    }
}
