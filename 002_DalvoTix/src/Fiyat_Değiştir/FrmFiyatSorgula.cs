/*
 * Looks up a product by barcode and shows its name, sale price and details on a card. Each Enter
 * press clears the labels and opens a short-lived context for the lookup. The constructor moves
 * the designer controls into styled panels.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DalvoTix.Context;
using DalvoTix.Data_Access;
using DalvoTix.Tools;

namespace DalvoTix.Fiyat_Değiştir
{
    /// <summary>
    /// Shows the card prices of the product whose barcode is read; a barcode shared by several
    /// products opens the product picker through StokDAL.BarkodlaBul.
    /// </summary>
    public partial class FrmFiyatSorgula : XtraForm
    {
        public FrmFiyatSorgula()
        {
            InitializeComponent();
            GorunumTool.Hazirla(this);
            var govde = new Panel { Dock = DockStyle.Fill, Padding = new Padding(20, 16, 20, 16), BackColor = TalmeNoTasarim.Zemin };
            var kart = new TalmeNoTasarim.Kart { Dock = DockStyle.Fill };
            // WinForms docks the last-added control outermost, so the labels go in reverse order.
            // LblStokAdi ends up on top and LblAyrinti fills the rest.
            kart.Controls.Add(LblAyrinti); kart.Controls.Add(LblSatisFiyati); kart.Controls.Add(LblStokAdi);
            foreach (var l in new[] { LblStokAdi, LblSatisFiyati, LblAyrinti }) l.Appearance.ForeColor = TalmeNoTasarim.Lacivert;
            var alt = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 46, FlowDirection = FlowDirection.RightToLeft };
            TalmeNoTasarim.YumusakDugme(BtnKapat); alt.Controls.Add(BtnKapat);
            // The same reverse rule applies here: the button bar docks to the bottom, the barcode
            // field tops the form, and the card fills what remains.
            govde.Controls.Add(kart);
            govde.Controls.Add(new Panel { Dock = DockStyle.Top, Height = 12 });
            govde.Controls.Add(new TalmeNoTasarim.Alan(TxtBarkod) { Dock = DockStyle.Top, Height = 46 });
            govde.Controls.Add(alt);
            Controls.Add(govde);
            TalmeNoTasarim.Pencere(this);
            Temizle();
        }

        private void Temizle()
        {
            LblStokAdi.Text = "Fiyatını görmek istediğiniz ürünün barkodunu okutunuz.";
            LblSatisFiyati.Text = "—";
            LblAyrinti.Text = string.Empty;
        }

        private void TxtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            e.Handled = true;
            e.SuppressKeyPress = true;
            // Clearing first means an unknown barcode leaves the prompt text rather than the
            // previous product.
            Temizle();
            using (var context = new MedContext())
            {
                var stok = StokDAL.BarkodlaBul(context, TxtBarkod.Text.Trim(), this);
                if (stok != null)
                {
                    LblStokAdi.Text = stok.StokAdi;
                    // A missing price shows text instead of a number, and C2 formats with the
                    // current culture's currency.
                    LblSatisFiyati.Text = stok.SatisFiyati.HasValue ? stok.SatisFiyati.Value.ToString("C2") : "Fiyat girilmemiş";
                    LblAyrinti.Text = "Barkod: " + stok.Barkod + "   Birim: " + stok.Birimi + "   KDV: %" + stok.Satiskdv
                        + Environment.NewLine + "Toptan Satış: " + (stok.ToptanSatis.HasValue ? stok.ToptanSatis.Value.ToString("C2") : "—");
                }
            }
            // Selecting the text lets the next scan overwrite it.
            TxtBarkod.SelectAll();
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
