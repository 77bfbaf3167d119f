/*
 * Shows Cari records in a grid loaded in the background and lets the user pick one or, in
 * multi-select mode, several, returning them through secilen, CariItem, EReceteNo and secildi with
 * DialogResult OK. The constructor records the session version and connection string, and
 * SecimBaglamiGecerli compares them with the current values. Both loading and selecting stop when
 * that check fails, so a form opened under another session or database neither loads nor returns
 * rows. The flags yukleniyor and secimKapandi are shared by YukleAsync and BtnSec_Click and block
 * selection while a load runs or after the form has closed.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using DalvoTix.Context;
using DalvoTix.Tablo;
using DalvoTix.Data_Access;
using System.Threading.Tasks;
using DalvoTix.Tools;

namespace DalvoTix.Cariler
{
    public partial class FrmCariSec : XtraForm
    {
        /// <summary>
        /// Trimmed E-Reçete text, set only when a selection is confirmed.
        /// </summary>
        public string EReceteNo
        {
            get;
            private set;

        }
        /// <summary>
        /// Builds a new context each time it is called; every load and every selection opens and
        /// disposes its own.
        /// </summary>
        private readonly Func<MedContext> baglanti;
        /// <summary>
        /// This value and the next are captured once in the constructor and never change, so
        /// SecimBaglamiGecerli always measures against the state the form opened with.
        /// </summary>
        private readonly long secimOturumSurumu;
        private readonly string secimBaglantisi;
        private bool yukleniyor;
        /// <summary>
        /// Set by FormClosed; checked after awaits so a load that finishes late does not touch a
        /// closed form.
        /// </summary>
        private bool secimKapandi;
        public static string gonderilecekveri = null;

        internal bool SecimBaglamiGecerli()
        {
            // Ordinal comparison, so connection strings that differ only in letter case count as
            // changed.
            return secimOturumSurumu == KullaniciGuvenlikTool.OturumSurumu &&
                   string.Equals(secimBaglantisi,
                       SettingsTool.AyarOku(SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi),
                       StringComparison.Ordinal);
        }

        public bool secildi { get; private set; }
        public Cari CariItem { get; private set; }
        public FrmCariSec(bool cokluSecim = false)
            : this(cokluSecim, null)
        {
        }

        /// <summary>
        /// Çoklu seçim: false = tek, true = ctrl ile çoklu + Seç (secilen listesi dolar).
        /// </summary>
        public List<Cari> secilen { get; } = new List<Cari>();

        internal FrmCariSec(bool cokluSecim, Func<MedContext> factory)
        {
            InitializeComponent();
            secimOturumSurumu = KullaniciGuvenlikTool.OturumSurumu;
            secimBaglantisi = SettingsTool.AyarOku(SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi);
            gonderilecekveri = null;
            MarkaTool.Uygula(this);
            baglanti = factory ?? (() => new MedContext());

            lblUyari.Visible = cokluSecim;
            // Must be set before SapphireSecimHazirla, which picks the header subtitle from
            // MultiSelect.
            gridView1.OptionsSelection.MultiSelect = cokluSecim;

            SecimTasarimi();
            SapphireSecimHazirla();
            // Lets a load still running in the background see that the form is gone.
            FormClosed += (_, __) => secimKapandi = true;
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Mouse position is converted to grid coordinates so that only double-clicks on a row
            // select, not clicks on headers or empty space.
            GridHitInfo info = gridView1.CalcHitInfo(gridControl1.PointToClient(Control.MousePosition));

            if (info.InRow || info.InRowCell)
            {
                BtnSec_Click(sender, e);
            }

        }

        /// <summary>
        /// The grid holds list rows, so the chosen cards are read again by Id before they are
        /// handed out; secilen keeps the grid order and CariItem is its first card.
        /// </summary>
        private void BtnSec_Click(object sender, EventArgs e)
        {
            // The Enabled check keeps a double-click from selecting while the button is disabled,
            // such as before a load finishes or when the list is empty.
            if (yukleniyor || secimKapandi || !BtnSec.Enabled) return;
            if (!SecimBaglamiGecerli())
            {
                OrtakMesaj.Uyari("Oturum veya bağlantı değişti. Cari seçimini yeniden açınız.", "Uyarı");
                return;
            }
            var handles = gridView1.GetSelectedRows().Where(gridView1.IsDataRow).ToList();
            // With no selected data rows, the focused data row is used; group rows are dropped by
            // IsDataRow in both paths.
            if (handles.Count == 0 && gridView1.IsDataRow(gridView1.FocusedRowHandle))
                handles.Add(gridView1.FocusedRowHandle);
            // Distinct collapses repeated ids, for example rows holding ids 7, 3, 7 give [7, 3].
            var ids = handles.Select(h => Convert.ToInt32(gridView1.GetRowCellValue(h, colId))).Distinct().ToList();
            if (ids.Count == 0)
            {
                OrtakMesaj.Uyari("Listeden bir cari seçiniz.", "Uyarı");
                return;
            }
            List<Cari> kartlar;
            try
            {
                using (var baglam = baglanti())
                    kartlar = baglam.Cariler.AsNoTracking().Where(x => ids.Contains(x.Id)).ToList();
            }
            catch (Exception)
            {
                OrtakMesaj.Uyari("Seçilen cari okunamadı. Bağlantınızı kontrol edip yeniden deneyiniz.", "Uyarı");
                return;
            }
            // A shorter result means an id no longer exists; nothing is returned rather than a
            // partial list.
            if (kartlar.Count != ids.Count)
            {
                OrtakMesaj.Uyari("Seçilen cari artık mevcut değil. Listeyi yenileyiniz.", "Uyarı");
                return;
            }
            secilen.Clear();
            // The query returns rows in database order, so each card is looked up by id to keep
            // the order of ids.
            secilen.AddRange(ids.Select(id => kartlar.First(x => x.Id == id)));
            CariItem = secilen[0];
            EReceteNo = TxtERecete.Text.Trim();
            secildi = true;
            // On a modal form this closes it; the result properties are already filled by then.
            DialogResult = DialogResult.OK;
        }

        private async void FrmCariSec_Load(object sender, EventArgs e)
        {
            await YukleAsync();
        }

        private async Task YukleAsync()
        {
            // A second call while loading, or a call after closing or a context change, does
            // nothing.
            if (yukleniyor || secimKapandi || IsDisposed || !SecimBaglamiGecerli())
            {
                return;
            }

            yukleniyor = true;
            BtnSec.Enabled = false;
            try
            {
                // The query runs on a thread-pool thread, and its context is created and disposed
                // inside that task.
                var kayitlar = await Task.Run(() =>
                {
                    using (var baglam = baglanti())
                    {
                        return new CariDAL().GetCariler(baglam);
                    }
                });

                // Checked again after the await, because the form may have closed or the session
                // or connection may have changed while the query ran; the rows are then dropped.
                if (!secimKapandi && !IsDisposed && !Disposing && SecimBaglamiGecerli())
                {
                    gridControl1.DataSource = kayitlar;
                }
            }
            catch (Exception)
            {
                if (!secimKapandi && !IsDisposed && !Disposing)
                {
                    OrtakMesaj.Uyari("Cari listesi yüklenemedi. Yenile düğmesiyle tekrar deneyiniz.", "Uyarı");
                }
            }
            finally
            {
                // Cleared in finally so that Yenile can retry after a failed load.
                yukleniyor = false;
                if (!secimKapandi && !IsDisposed && !Disposing)
                {
                    // An empty result or a changed context leaves the select button disabled.
                    BtnSec.Enabled = SecimBaglamiGecerli() && gridView1.DataRowCount > 0;
                }
            }
        }

        private void SecimTasarimi()
        {
            // Mevcut DevExpress tasarımını koruyup aynı veri alanlarını premium kütüphane
            // liste yüzeyi içinde gösteriyorum; Seç/Kapat olayları korunur.
            var yenile = new SimpleButton
            {
                Name = "CariSecYenile",
                Text = "Yenile"
            };
            // Clicks that arrive during a load are ignored by the yukleniyor check in YukleAsync.
            yenile.Click += async (_, __) => await YukleAsync();
            BtnSec.Text = "Seçimi Onayla";
            // The control returned here, alan, later receives the E-Reçete area and, in
            // multi-select mode, the hint label.
            var alan = TalmeNoTasarim.DepoListeYuzeyi(
                this,
                "Cari Seçimi",
                gridControl1,
                gridView1,
                new Control[] { lblbaslik, grpMenu, groupControl1, labelControl4 },
                new SimpleButton[] { BtnSec, yenile, BtnKapat },
                "CariKodu;CariAdi;CariSoyadi;FaturaUnvani;CepTelefon;VergiNo");
            Panel ereceteAlan = new Panel { Dock = DockStyle.Bottom, Height = 66, Padding = new Padding(0, 8, 0, 0) };
            ereceteAlan.Controls.Add(new TalmeNoTasarim.Alan(TxtERecete) { Dock = DockStyle.Bottom, Height = 36 });
            ereceteAlan.Controls.Add(new Label { Text = "E-Reçete No (isteğe bağlı)", Dock = DockStyle.Top, Height = 22, ForeColor = TalmeNoTasarim.Lacivert });
            alan.Controls.Add(ereceteAlan);
            // Every column is hidden first, so only the six columns in goster are shown, in that
            // order, whatever the designer set.
            foreach (GridColumn col in gridView1.Columns) col.Visible = false;
            var goster = new[] { colCariKodu, colCariAdi, gridColumn1, colFaturaUnvani, colCepTelefon, colBakiye };
            gridControl1.ForceInitialize();
            // Index 3 is colFaturaUnvani, which gets width 220; the others get 120.
            for (int i = 0; i < goster.Length; i++) { goster[i].Visible = true; goster[i].VisibleIndex = i; goster[i].Width = i == 3 ? 220 : 120; }
            for (int i = 0; i < goster.Length; i++) goster[i].VisibleIndex = i;
            // Replaces the designer's "C2" with "n2": two decimals and group separators, without a
            // currency symbol.
            colBakiye.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colBakiye.DisplayFormat.FormatString = "n2";
            // lblUyari.Visible was set from cokluSecim before this method runs, so the hint is
            // moved only in multi-select mode.
            if (lblUyari.Visible)
            {
                lblUyari.Parent = alan;
                lblUyari.Dock = DockStyle.Bottom;
                lblUyari.AutoSizeMode = LabelAutoSizeMode.None;
                lblUyari.Height = 26;
                lblUyari.Text = "Çoklu seçim: Ctrl tuşunu basılı tutarak carileri işaretleyin.";
            }
            // Stays disabled until YukleAsync finds at least one data row.
            BtnSec.Enabled = false;
        }
    }
}
