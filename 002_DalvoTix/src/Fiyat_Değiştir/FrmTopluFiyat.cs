/*
 * Loads every stock row into a new MedContext and binds that context's local cache to the grid, so
 * hand edits and the percentage button both change tracked entities until
 * TopluFiyatKayitTool.Kaydet saves them. Every handler shares the context field, which stays null
 * until the first Load. Only Yukle replaces it: on Load, after a successful save, and on refresh,
 * each time dropping whatever the old context still tracked.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DalvoTix.Context;
using DalvoTix.Tablo;
using DalvoTix.Tools;

namespace DalvoTix.Fiyat_Değiştir
{
    /// <summary>
    /// Stock prices edited as one draft: cells by hand or a percentage over the listed rows, then
    /// saved together through TopluFiyatKayitTool. The draft lives in this form's context until
    /// it is saved or discarded.
    /// </summary>
    public partial class FrmTopluFiyat : XtraForm
    {
        private MedContext context;

        public FrmTopluFiyat()
        {
            InitializeComponent();
            GorunumTool.Hazirla(this);
            var yuzey = TalmeNoTasarim.DepoListeYuzeyi(this, "Toplu Fiyat Değişikliği", gridControl1, gridView1,
                new Control[0], new SimpleButton[] { BtnKaydet, BtnUygula, BtnYenile, BtnKapat }, "StokKodu;StokAdi;Barkod");
            CmbFiyatAlani.SelectedIndex = 0;
            var oran = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 44, Padding = new Padding(0, 2, 0, 4) };
            oran.Controls.Add(new TalmeNoTasarim.Alan(CmbFiyatAlani) { Width = 200, Height = 36 });
            oran.Controls.Add(new TalmeNoTasarim.Alan(CalcOran) { Width = 160, Height = 36 });
            oran.Controls.Add(new Label { Text = "Oran, aramayla süzülen satırlara uygulanır; örneğin 10 fiyatı %10 artırır, -5 %5 düşürür.", AutoSize = true, Padding = new Padding(4, 10, 0, 0), ForeColor = TalmeNoTasarim.Lacivert });
            yuzey.Controls.Add(oran);
            // Docking follows child index, so the rate panel takes the button row's index and is
            // laid out next to it. The surface must have a child named DepoListeDugmeleri; if it
            // does not, the index lookup fails.
            yuzey.Controls.SetChildIndex(oran, yuzey.Controls.GetChildIndex(yuzey.Controls["DepoListeDugmeleri"]));
            // The context outlives each load, so the last one is disposed only when the form
            // closes.
            FormClosed += (s, e) => context?.Dispose();
        }

        private void Yukle()
        {
            // Disposing the previous context throws away any unsaved edits; BtnYenile asks before
            // it gets here.
            context?.Dispose();
            context = new MedContext();
            try
            {
                context.Stoklar.OrderBy(x => x.StokKodu).ThenBy(x => x.Id).Load();
                // Binding to Local means grid edits write straight into entities the context
                // tracks, which is what Kaydet later saves.
                gridControl1.DataSource = context.Stoklar.Local.ToBindingList();
            }
            catch (Exception)
            {
                // The new, empty context is kept, so Kaydet and the refresh check still have a
                // non-null context after a failed load.
                gridControl1.DataSource = null;
                OrtakMesaj.Uyari("Stok listesi yüklenemedi. Bağlantınızı kontrol edip yeniden deneyiniz.", "Uyarı");
            }
        }

        private void FrmTopluFiyat_Load(object sender, EventArgs e)
        {
            Yukle();
        }

        private void BtnUygula_Click(object sender, EventArgs e)
        {
            // A zero rate would change nothing, and a rate at or below -100 gives a multiplier of
            // zero or less.
            if (CalcOran.EditValue == null || CalcOran.Value == 0m || CalcOran.Value <= -100m)
            {
                OrtakMesaj.Uyari("Sıfırdan farklı ve -100'den büyük bir oran giriniz.", "Uyarı");
                return;
            }
            gridView1.CloseEditor();
            // The cell being edited is committed first so it is scaled too; if that row fails
            // validation, nothing is applied.
            if (!gridView1.UpdateCurrentRow()) return;
            // A rate of 10 gives 1.10 and a rate of -5 gives 0.95.
            decimal carpan = 1m + CalcOran.Value / 100m;
            // Row handles 0 to DataRowCount-1 cover only the rows left by the search filter, so
            // hidden rows keep their prices.
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                if (!(gridView1.GetRow(i) is Stok stok)) continue;
                // Rows without a price stay empty.
                switch (CmbFiyatAlani.SelectedIndex)
                {
                    // decimal.Round uses banker's rounding: 12.50 at -5% is 11.875, which rounds
                    // to 11.88.
                    case 0: if (stok.SatisFiyati.HasValue) stok.SatisFiyati = decimal.Round(stok.SatisFiyati.Value * carpan, 2); break;
                    case 1: if (stok.ToptanSatis.HasValue) stok.ToptanSatis = decimal.Round(stok.ToptanSatis.Value * carpan, 2); break;
                    case 2: if (stok.AlisFiyati.HasValue) stok.AlisFiyati = decimal.Round(stok.AlisFiyati.Value * carpan, 2); break;
                }
            }
            // The values were set on the entities rather than through the grid, so the view is
            // refreshed to show them.
            gridView1.RefreshData();
        }

        private void BtnKaydet_Click(object sender, EventArgs e)
        {
            gridView1.CloseEditor();
            // The null check covers a click before Load has created any context.
            if (!gridView1.UpdateCurrentRow() || context == null) return;
            if (TopluFiyatKayitTool.Kaydet(context))
            {
                OrtakMesaj.Show("Fiyatlar başarıyla kaydedildi.");
                // Reloading after a save starts a fresh context. If Kaydet returns false, the
                // draft stays as it is and can be saved again.
                Yukle();
            }
        }

        private void BtnYenile_Click(object sender, EventArgs e)
        {
            // The warning appears only when the context tracks unsaved changes; any answer other
            // than Yes keeps the draft.
            if (context != null && context.ChangeTracker.HasChanges()
                && OrtakMesaj.Show("Kaydedilmemiş fiyat değişiklikleri silinecek. Devam edilsin mi?", "Uyarı", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            Yukle();
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
