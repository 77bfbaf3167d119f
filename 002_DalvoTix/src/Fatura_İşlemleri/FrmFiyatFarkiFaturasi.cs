using DalvoTix.Tablo;
using DalvoTix.Tools;
using System;

namespace DalvoTix.Fatura_İşlemleri
{
    /// <summary>
    /// A price difference billed on goods already sold (Satış: the customer owes it) or bought
    /// (Alış: we owe it). The lines carry the unit difference and move no stock.
    /// </summary>
    public partial class FrmFiyatFarkiFaturasi : FrmDigerFatura
    {
        public FrmFiyatFarkiFaturasi(string fisKodu = null, string fisTuru = null, int? cariId = null)
            : base(fisKodu, cariId, "Fiyat Farkı Faturası", null, true, true)
        {
            InitializeComponent();
            // A saved purchase-side difference is the one stored on the Alacak side.
            CmbFiyatFarkiYonu.SelectedIndex = fisentity.Id > 0 && fisentity.Borc == null ? 1 : 0;
            CariSecildi += CariIletisimGoster;
            if (fisentity.CariId.HasValue)
                CariIletisimGoster(context.Cariler.Find(fisentity.CariId.Value));
            Shown += (s, e) => FaturaDigerBelgeTool.Hazirla(this);
        }

        private void CariIletisimGoster(Cari cari)
        {
            TxtWeb.Text = cari?.Web;
            TxtEMail.Text = cari?.Email;
            TxtUtsNo.Text = cari?.UtsNo;
        }

        private void CmbFiyatFarkiYonu_SelectedIndexChanged(object sender, EventArgs e)
        {
            satisFiyati = cariBorclanir = CmbFiyatFarkiYonu.SelectedIndex != 1;
        }

        protected override FrmDigerFatura YeniBelge() => new FrmFiyatFarkiFaturasi();
    }
}
