/*
 * A WinForms stock picker that lists stock cards in a DevExpress grid and returns the chosen cards
 * in secilen, with secildi set and DialogResult OK. It runs in one of two modes. Given a list of
 * barcode matches, it shows only those rows and hides search, price, column and new-stock
 * controls. Otherwise it loads the full list on a background task through the context factory,
 * filters it from the search box and saves the column layout to a preference file. The constructor
 * builds the whole layout before Load, so Load only supplies data; yukleniyor and secimKapandi
 * gate the Seç button and the new-stock flow across the async reload, and on Seç the chosen Ids
 * are read again as full Stok entities.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DalvoTix.Context;
using DalvoTix.Data_Access;
using DalvoTix.Tablo;
using DalvoTix.Tools;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;

#pragma warning disable CS4014
namespace DalvoTix.Stoklar
{
    public partial class FrmStokSec : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Status line created in SapphireSecimHazirla; its text follows the grid's data source and
        /// row count, and a failed column save also writes into it.
        /// </summary>
        private Label sapphireSelectionStatus;

        /// <summary>
        /// True while StoklariYukle is running; while set, Seç and Yeni Stok do nothing and btnSec
        /// stays disabled.
        /// </summary>
        private bool yukleniyor;
        /// <summary>
        /// Set once the form has closed, so async work that finishes later neither re-enables Seç
        /// nor starts a reload.
        /// </summary>
        private bool secimKapandi;
        /// <summary>
        /// Factory for a fresh MedContext per query; each caller disposes the context it gets.
        /// </summary>
        private readonly Func<DalvoTix.Context.MedContext> baglanti;
        /// <summary>
        /// Non-null puts the form in shared-barcode mode for its whole lifetime: these rows are
        /// bound as they are and never reloaded from the database.
        /// </summary>
        private readonly IReadOnlyList<DalvoTix.Tablo.Stok> barkodAdaylari;
        /// <summary>
        /// Path of the column-layout file; while null or empty, nothing schedules or performs a
        /// save.
        /// </summary>
        private string sutunDosyasi;
        /// <summary>
        /// Layout captured before the saved file is applied; the Varsayılan button restores it, and
        /// it is also the fallback when the file cannot be loaded.
        /// </summary>
        private XElement varsayilanSutunlar;
        /// <summary>
        /// Debounce timer: each column move or resize restarts it, so the layout is written 500 ms
        /// after the last change, or earlier on close or dispose.
        /// </summary>
        private Timer sutunTimer;
        /// <summary>
        /// Set while a layout is applied from code, so the resulting column events do not schedule
        /// a save.
        /// </summary>
        private bool sutunYukleniyor;
        public bool secildi;

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private SimpleButton btnSec;
        private SimpleButton btnKapat;
        private SimpleButton btnStokHareketleri;
        private LabelControl lblUyari;
        private TextEdit txtArama;
        private GridColumn colId;
        private GridColumn colStokKodu;
        private GridColumn colStokAdi;
        private GridColumn colBarkod;
        private GridColumn colMarka;
        private GridColumn colModel;
        private GridColumn colAlisFiyati;
        private GridColumn colSatisFiyati;
        private GridColumn colMevcutStok;

        /// <summary>
        /// Created as a field initialiser so it already exists when SapphireSecimHazirla places it
        /// among the action buttons and wires its Click.
        /// </summary>
        private readonly SimpleButton btnYeniStok = new SimpleButton { Name = "StokSecimYeniStok", Text = "Yeni Stok" };
        /// <summary>
        /// Filled only by BtnSec_Click, which clears it first, so it never holds cards from an
        /// earlier pick.
        /// </summary>
        public List<Stok> secilen = new List<Stok>();
        /// <summary>
        /// Replaces the status text with a failure message when no data source was ever bound.
        /// </summary>
        private void SapphireSecimYuklemeBitti()
        {
            if (gridControl1.DataSource == null)
            {
                sapphireSelectionStatus.Text = "Liste yüklenemedi. Ekranı yeniden açıp deneyiniz.";
            }
        }

        /// <summary>
        /// Moves the designer-created controls into a themed body with a header, an action row, a
        /// search panel, the grid card and two status labels at the bottom. It reads barkodAdaylari
        /// and reparents controls built by InitializeComponent, so it has to run after both are in
        /// place. The order of the Controls.Add calls sets the z-order that WinForms docking
        /// follows, so reordering them can change where the panels end up.
        /// </summary>
        private void SapphireSecimHazirla(bool multiple)
        {
            SuspendLayout();
            bool sharedBarcode = barkodAdaylari != null;
            var body = SapphireStockFlowTheme.Body(this, sharedBarcode ? "Barkod Eşleşmeleri" : "Stok Seçimi");
            Label accent;
            var header = SapphireStockFlowTheme.Header(
                sharedBarcode ? "Barkod Eşleşmeleri" : "Stok Seçimi",
                sharedBarcode
                    ? "Bu barkod birden fazla kartta kayıtlı. İşlem için doğru ürünü seçin."
                    : (multiple
                        ? "Çoklu seçim • Ürünleri seçip Seç düğmesini kullanın."
                        : "Barkod okutun, stok adıyla arayın veya tablodan bir ürün seçin."),
                out accent);

            btnSec.Text = "Seç";
            btnKapat.Text = "Vazgeç";
            var columns = new SimpleButton
            {
                Name = "StokSecimSutunlar",
                Text = "Sütunlar",
                Visible = !sharedBarcode
            };
            var defaults = new SimpleButton
            {
                Name = "StokSecimVarsayilan",
                Text = "Varsayılan",
                Visible = !sharedBarcode
            };
            // Opens the DevExpress column chooser, where users show or hide the extra fields added
            // in SutunTercihleriniHazirla.
            columns.Click += (s, e) => gridView1.ColumnsCustomization();
            defaults.Click += (s, e) => VarsayilanSutunlariGeriGetir();
            btnYeniStok.Visible = !sharedBarcode;
            btnYeniStok.Click += BtnYeniStok_Click;
            var actions = SapphireStockFlowTheme.Actions(
                btnSec, btnYeniStok, btnStokHareketleri, columns, defaults, btnKapat);
            // Shared-barcode rows are only the cards that carry the scanned barcode, so filtering,
            // prices and the stock quantity are hidden and the barcode column is relabelled.
            if (sharedBarcode)
            {
                btnStokHareketleri.Visible = false;
                gridView1.OptionsView.ShowAutoFilterRow = false;
                gridView1.OptionsCustomization.AllowFilter = false;
                colMevcutStok.Visible = false;
                colAlisFiyati.Visible = false;
                colSatisFiyati.Visible = false;
                colBarkod.Caption = "Ana Barkod";
            }

            var search = new Panel
            {
                Name = "SapphireBarcodeSearch",
                Dock = DockStyle.Top,
                Height = 58,
                Padding = new Padding(0, 4, 0, 10),
                Visible = !sharedBarcode
            };
            var searchBox = SapphireAuxiliaryTheme.Field(txtArama);
            searchBox.Dock = DockStyle.Fill;
            searchBox.Margin = Padding.Empty;
            search.Controls.Add(searchBox);
            txtArama.AccessibleName = "Barkod veya stok adı";
            txtArama.Properties.NullValuePrompt = "Barkod okutun veya stok adı yazın…";
            body.Controls.Add(SapphireStockFlowTheme.GridCard(gridControl1, gridView1));
            body.Controls.Add(search);
            body.Controls.Add(actions);
            body.Controls.Add(header);
            lblUyari.Parent = body;
            lblUyari.Dock = DockStyle.Bottom;
            lblUyari.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            lblUyari.Height = 26;
            lblUyari.Appearance.ForeColor = SapphireDashboardTheme.Cyan;
            lblUyari.Text = "Çoklu seçim aktif • Ctrl / Shift ile ürün seçebilirsiniz.";
            // The label is stored in the field as well as in the local, so code outside this
            // method can change its text.
            var status = sapphireSelectionStatus = SapphireDashboardTheme.Label(
                "Stok listesi yükleniyor…", 9F);
            status.Name = "SapphireSelectionStatus";
            status.Dock = DockStyle.Bottom;
            status.Height = 24;
            body.Controls.Add(status);
            // Three cases: no data source yet, zero rows left after filtering, or the count
            // formatted with N0, which groups thousands by the current culture (1234 shows as
            // "1.234" under Turkish settings).
            Action update = () => status.Text =
                gridControl1.DataSource == null
                    ? "Stok listesi yükleniyor…"
                    : gridView1.DataRowCount == 0
                        ? "Eşleşen ürün bulunamadı."
                        : gridView1.DataRowCount.ToString("N0") +
                          (sharedBarcode
                              ? " eşleşen ürün"
                              : " ürün • Barkod tam eşleşir, stok adının bir kısmıyla aranabilir.");
            // Both events are needed: a reload replaces the data source, while a filter change
            // alters only the row count.
            gridControl1.DataSourceChanged += (s, e) => update();
            gridView1.RowCountChanged += (s, e) => update();
            gridView1.OptionsView.ShowGroupPanel = false;
            // In shared mode the columns stretch to the grid width; otherwise widths stay as the
            // user sets them and the layout file stores them.
            gridView1.OptionsView.ColumnAutoWidth = sharedBarcode;
            foreach (GridColumn column in gridView1.Columns) column.MinWidth = 20;
            // Esc triggers Vazgeç, which closes the form without setting secildi.
            CancelButton = btnKapat;
            body.BringToFront();
            ResumeLayout(true);
        }

        public FrmStokSec(bool cokluSecim = false) : this(cokluSecim, null) { }

        internal FrmStokSec(bool cokluSecim, Func<MedContext> factory)
            : this(cokluSecim, factory, null, null) { }

        internal FrmStokSec(bool cokluSecim, Func<MedContext> factory,
            string preferenceDirectory) : this(cokluSecim, factory, null, preferenceDirectory) { }

        /// <summary>
        /// The barcode-matches entry point: single selection, the default context factory and no
        /// preference directory.
        /// </summary>
        internal FrmStokSec(IReadOnlyList<Stok> matches) : this(false, null, matches, null) { }

        private FrmStokSec(bool cokluSecim, Func<MedContext> factory,
            IReadOnlyList<Stok> matches, string preferenceDirectory)
        {
            // Assigned before InitializeComponent and SapphireSecimHazirla because both paths read
            // it to choose the mode.
            barkodAdaylari = matches;
            InitializeComponent();
            MarkaTool.Uygula(this);
            // Without a factory, each query builds a new MedContext with its parameterless
            // constructor.
            baglanti = factory ?? (() => new MedContext());

            btnStokHareketleri.Text = "Hareketler";
            btnStokHareketleri.ToolTip = "Seçili stok kartının hareketlerini aç";
            // Turned on here and turned off again inside SapphireSecimHazirla in shared mode, so
            // this line has to stay before that call.
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.OptionsBehavior.Editable = false;
            SapphireSecimHazirla(cokluSecim);

            // Marks the form closed first so pending async work sees it, then writes any column
            // change still waiting on the timer.
            FormClosed += (s, e) =>
            {
                secimKapandi = true;
                SutunDegisiklikleriniTamamla();
            };

            // AramayiUygula filters on Barkod2 and Barkod3, so grid columns for these fields are
            // added when the designer has none.
            foreach (var campoff in new[] { "Barkod2", "Barkod3" })
                if (gridView1.Columns[campoff] == null)
                    gridView1.Columns.AddField(campoff);

            // Column preferences, and therefore the layout file, exist only in normal mode.
            if (barkodAdaylari == null)
            {
                SutunTercihleriniHazirla(preferenceDirectory);
            }

            txtArama.KeyDown += TxtArama_KeyDown;
                            // In normal mode Seç is enabled whenever at least one row survives the
                            // filter.
                            if (barkodAdaylari == null)
                                gridView1.RowCountChanged += (s, e) => SecimDugmesiniGuncelle();

            if (barkodAdaylari == null)
            {
                Shown += (s, e) =>
                {
                    txtArama.Focus();
                    txtArama.SelectAll();
                };
            }
            else
            {
                // In shared mode Seç follows the focused row. Shown clears focus and selection, so
                // the user has to pick a card explicitly instead of getting the first match by
                // default.
                gridView1.FocusedRowChanged += (s, e) =>
                    btnSec.Enabled = !yukleniyor && gridView1.IsDataRow(e.FocusedRowHandle);
                Shown += (s, e) =>
                {
                    gridControl1.Focus();
                    gridView1.ClearSelection();
                    gridView1.FocusedRowHandle = GridControl.InvalidRowHandle;
                    btnSec.Enabled = false;
                };
            }

            if (cokluSecim)
            {
                lblUyari.Visible = true;
                gridView1.OptionsSelection.MultiSelect = true;
            }

        }

        /// <summary>
        /// async void because it is an event handler. Shared mode binds a copy of the matches list
        /// and skips the database load.
        /// </summary>
        private async void FrmStokSec_Load(object sender, EventArgs e)
        {
            if (barkodAdaylari != null)
            {
                btnSec.Enabled = false;
                gridControl1.DataSource = barkodAdaylari.ToList();
                return;
            }

            await StoklariYukle(0);
        }

        /// <summary>
        /// Reloads the list and, for a positive yeniStokId, focuses that card afterwards; the
        /// default of 0 only reloads. The query runs on the thread pool and the await returns to
        /// the UI thread, where the grid is rebound. A failure shows a message and leaves the old
        /// data source in place; the finally block always clears yukleniyor and refreshes Seç.
        /// </summary>
        private async Task StoklariYukle(int yeniStokId = 0)
        {
            yukleniyor = true;
            // Selected Ids are read before rebinding because row handles lose their meaning once
            // DataSource is replaced.
            var seciliIdler = gridView1.GetSelectedRows()
                .Select(x => Convert.ToInt32(gridView1.GetRowCellValue(x, "Id"))).ToArray();
            gridView1.BeginSort();
            try
            {
                // StoklariGetir creates and disposes its own context on the worker thread, so no
                // context crosses threads.
                var liste = await Task.Run(() => StoklariGetir());
                gridControl1.BeginUpdate();
                gridControl1.DataSource = liste;
                gridControl1.EndUpdate();

                // Kayit sonrasi yeni stogu bul ve goster
                if (yeniStokId > 0)
                    YeniStogaOdaklan(yeniStokId, seciliIdler);
            }
            catch (Exception)
            {
                MessageBox.Show("Stok listesi yüklenemedi. Bağlantınızı kontrol edip formu yeniden açınız.",
                    "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                gridView1.EndSort();
                yukleniyor = false;
                SecimDugmesiniGuncelle();
            }
        }

        /// <summary>
        /// Called from the finally block after an await, when the form may already be closed or
        /// disposed.
        /// </summary>
        private void SecimDugmesiniGuncelle()
        {
            if (IsDisposed || Disposing) return;
            btnSec.Enabled = !yukleniyor && !secimKapandi && gridView1.DataRowCount > 0;
        }

        /// <summary>
        /// Opens the stock card form on an empty Stok. After OK with a positive saved Id, it
        /// reloads the list and focuses that card. The closed and disposed state is checked again
        /// after the dialog returns, before reloading.
        /// </summary>
        private async void BtnYeniStok_Click(object sender, EventArgs e)
        {
            if (yukleniyor || secimKapandi || barkodAdaylari != null) return;
            int stokId;
            try
            {
                using (var f = new FrmStokKayit(new Tablo.Stok()))
                {
                    if (f.ShowDialog(this) != DialogResult.OK) return;
                    stokId = f.KaydedilenStokId;
                }
            }
            catch (Exception)
            {
                OrtakMesaj.Uyari("Stok kartı açılırken hata oluştu. Bağlantınızı kontrol edip yeniden deneyiniz.");
                return;
            }

            if (stokId > 0 && !secimKapandi && !IsDisposed && !Disposing)
                await StoklariYukle(stokId);
        }

        /// <summary>
        /// First looks for the card under the current filter. If the card is filtered out, clearing
        /// txtArama raises EditValueChanged, and AramayiUygula with empty text sets
        /// ActiveFilterCriteria to null; column filters are also cleared before a second lookup.
        /// The earlier selection is then restored where those Ids still exist, and the new card is
        /// added to it and focused.
        /// </summary>
        private void YeniStogaOdaklan(int stokId, int[] seciliIdler)
        {
            int handle = gridView1.LocateByValue("Id", stokId);
            if (!gridView1.IsDataRow(handle))
            {
                txtArama.Text = string.Empty;
                gridView1.ClearColumnsFilter();
                handle = gridView1.LocateByValue("Id", stokId);
            }

            if (!gridView1.IsDataRow(handle))
            {
                OrtakMesaj.Uyari("Kaydedilen stok kartı listede bulunamadı. Stok seçimini yeniden açıp deneyiniz.");
                return;
            }

            gridView1.ClearSelection();
            foreach (int id in seciliIdler)
            {
                int selectHandle = gridView1.LocateByValue("Id", id);
                if (gridView1.IsDataRow(selectHandle)) gridView1.SelectRow(selectHandle);
            }

            gridView1.FocusedRowHandle = handle;
            gridView1.SelectRow(handle);
            gridControl1.Focus();
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Hit testing limits double-click selection to rows and cells, so double-clicking a header
        /// or an empty area does nothing.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            var info = gridView1.CalcHitInfo(gridControl1.PointToClient(Control.MousePosition));
            if (info.InRow || info.InRowCell)
                BtnSec_Click(sender, e);
        }

        private void TxtArama_EditValueChanged(object sender, EventArgs e)
        {
            AramayiUygula(false);
        }

        /// <summary>
        /// Typing "abc" (barkodOncelikli false) filters Barkod, Barkod2 or Barkod3 equal to "abc"
        /// OR StokAdi containing "abc". Pressing Enter (true) first applies the exact barcode
        /// filter alone; if that leaves any row it stays, otherwise the filter switches to the name
        /// match alone. Trimmed empty text sets the view's active filter to null.
        /// </summary>
        private void AramayiUygula(bool barkodOncelikli)
        {
            var aranan = txtArama.Text.Trim();
            if (aranan.Length == 0)
            {
                gridView1.ActiveFilterCriteria = null;
                return;
            }

            var barcodeCriteria = CriteriaOperator.Or(
                new BinaryOperator("Barkod", aranan, BinaryOperatorType.Equal),
                new BinaryOperator("Barkod2", aranan, BinaryOperatorType.Equal),
                new BinaryOperator("Barkod3", aranan, BinaryOperatorType.Equal));

            if (barkodOncelikli)
            {
                gridView1.ActiveFilterCriteria = barcodeCriteria;
                if (gridView1.DataRowCount > 0) return;
            }

            var adCriteria = new FunctionOperator(
                FunctionOperatorType.Contains,
                new OperandProperty("StokAdi"),
                new OperandValue(aranan));

            gridView1.ActiveFilterCriteria = barkodOncelikli
                ? adCriteria
                : CriteriaOperator.Or(barcodeCriteria, adCriteria);
        }

        /// <summary>
        /// Sets captions for the extra fields, adding any column the grid lacks, and hides Id from
        /// the chooser. ForceInitialize makes the columns exist before the default layout is
        /// captured. The defaults are taken before the saved file is loaded, and a failed load
        /// applies them instead. Moves and resizes then schedule a save.
        /// </summary>
        private void SutunTercihleriniHazirla(string directory)
        {
            var captions = new Dictionary<string, string>
            {
                { "Barkod2", "Barkod 2" },
                { "Barkod3", "Barkod 3" },
                { "SutKodu", "SUT Kodu" },
                { "Birimi", "Birim" },
                { "Beden", "Beden" },
                { "SeriNo", "Seri No" },
                { "LotNo", "Lot No" },
                { "AlisKdv", "Alış KDV" },
                { "Satiskdv", "Satış KDV" },
                { "ToptanSatis", "Toptan Satış" },
                { "Aciklama", "Açıklama" },
                { "StokGiris", "Stok Giriş" },
                { "StokCikis", "Stok Çıkış" },
                { "DepoAdi", "Depo" },
            };
            foreach (var c in captions)
                (gridView1.Columns[c.Key] ?? gridView1.Columns.AddField(c.Key)).Caption = c.Value;

            colId.OptionsColumn.ShowInCustomizationForm = false;
            gridControl1.ForceInitialize();
            varsayilanSutunlar = StokSutunDuzeni.GorunenSutunlar(gridView1);
            try
            {
                sutunDosyasi = StokSutunDuzeni.DosyaYolu(directory, "stok-secim-sutunlar-");
                StokSutunDuzeni.Yukle(gridView1, sutunDosyasi);
            }
            catch (Exception)
            {
                StokSutunDuzeni.Uygula(gridView1, varsayilanSutunlar);
            }
            // A WinForms timer, so Tick and the save run on the UI thread.
            sutunTimer = new Timer { Interval = 500 };
            sutunTimer.Tick += (s, e) => SutunDegisiklikleriniTamamla();
            gridView1.ColumnPositionChanged += (s, e) => SutunKaydiPlanla();
            gridView1.ColumnWidthChanged += (s, e) => SutunKaydiPlanla();
        }

        /// <summary>
        /// Stop then Start restarts the 500 ms countdown, so three resizes within half a second
        /// produce one save.
        /// </summary>
        private void SutunKaydiPlanla()
        {
            if (sutunYukleniyor || sutunTimer == null || string.IsNullOrEmpty(sutunDosyasi))
                return;
            sutunTimer.Stop();
            sutunTimer.Start();
        }

        /// <summary>
        /// Applies the defaults with sutunYukleniyor set so the column events stay quiet.
        /// SutunKaydiPlanla then enables the timer, which lets SutunDegisiklikleriniTamamla pass
        /// its Enabled check and save immediately.
        /// </summary>
        private void VarsayilanSutunlariGeriGetir()
        {
            if (varsayilanSutunlar == null) return;
            sutunYukleniyor = true;
            try { StokSutunDuzeni.Uygula(gridView1, varsayilanSutunlar); }
            finally { sutunYukleniyor = false; }
            SutunKaydiPlanla();
            SutunDegisiklikleriniTamamla();
        }

        /// <summary>
        /// Saves only when a save is pending, that is when the timer is running, and stops the
        /// timer first so the same change is not written twice. Only the exception's type name is
        /// traced.
        /// </summary>
        private void SutunDegisiklikleriniTamamla()
        {
            if (sutunTimer == null || !sutunTimer.Enabled || string.IsNullOrEmpty(sutunDosyasi))
                return;
            sutunTimer.Stop();
            try { StokSutunDuzeni.Kaydet(gridView1, sutunDosyasi); }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceError(
                    "Stock selection column preferences save failed: {0}", ex.GetType().Name);
                if (!IsDisposed && sapphireSelectionStatus != null)
                    sapphireSelectionStatus.Text = "Sütun tercihleri kaydedilemedi.";
            }
        }

        /// <summary>
        /// Flushes a pending layout save before the timer is disposed; setting the field to null
        /// makes later scheduling and flushing calls return early.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && sutunTimer != null)
            {
                SutunDegisiklikleriniTamamla();
                sutunTimer.Dispose();
                sutunTimer = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Enter applies barcode-first search. SuppressKeyPress keeps the key from reaching the
        /// editor, and SelectAll lets the next scan replace the text.
        /// </summary>
        private void TxtArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;

            AramayiUygula(true);
            e.Handled = true;
            e.SuppressKeyPress = true;
            txtArama.SelectAll();
        }

        /// <summary>
        /// Opens the movements of the focused card by its Id; with no focused data row it shows an
        /// error instead.
        /// </summary>
        private void BtnStokHareketleri_Click(object sender, EventArgs e)
        {
            if (gridView1.IsDataRow(gridView1.FocusedRowHandle))
            {
                using (var f = new FrmStokHareket(Convert.ToInt32(gridView1.GetFocusedRowCellValue(colId))))
                {
                    f.ShowDialog(this);
                }
            }
            else OrtakMesaj.Hata("Listede hiçbir veri yok");
        }

        /// <summary>
        /// Designer layout; SapphireSecimHazirla later reparents these controls and overwrites
        /// several texts, such as Kapat becoming Vazgeç.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStokSec));
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new GridColumn();
            colStokKodu = new GridColumn();
            colStokAdi = new GridColumn();
            colBarkod = new GridColumn();
            colMarka = new GridColumn();
            colModel = new GridColumn();
            btnSec = new SimpleButton();
            btnKapat = new SimpleButton();
            btnStokHareketleri = new SimpleButton();
            lblUyari = new LabelControl();
            txtArama = new TextEdit();
            colAlisFiyati = new GridColumn();
            colSatisFiyati = new GridColumn();
            colMevcutStok = new GridColumn();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtArama.Properties).BeginInit();
            SuspendLayout();
            //
            // gridControl1
            //
            gridControl1.Location = new System.Drawing.Point(12, 45);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(760, 400);
            gridControl1.TabIndex = 5;
            gridControl1.ViewCollection.AddRange(new BaseView[] { gridView1 });
            //
            // gridView1
            //
            gridView1.Columns.AddRange(new GridColumn[] {
                colId, colStokKodu, colStokAdi, colBarkod, colMarka, colModel,
                colAlisFiyati, colSatisFiyati, colMevcutStok });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.DoubleClick += gridView1_DoubleClick;
            //
            // colId
            //
            colId.Caption = "ID";
            colId.FieldName = "Id";
            colId.Name = "colId";
            //
            // colStokKodu
            //
            colStokKodu.Caption = "Stok Kodu";
            colStokKodu.FieldName = "StokKodu";
            colStokKodu.Name = "colStokKodu";
            colStokKodu.Visible = true;
            colStokKodu.VisibleIndex = 0;
            //
            // colStokAdi
            //
            colStokAdi.Caption = "Stok Adı";
            colStokAdi.FieldName = "StokAdi";
            colStokAdi.Name = "colStokAdi";
            colStokAdi.Visible = true;
            colStokAdi.VisibleIndex = 1;
            //
            // colBarkod
            //
            colBarkod.Caption = "Barkod";
            colBarkod.FieldName = "Barkod";
            colBarkod.Name = "colBarkod";
            colBarkod.Visible = true;
            colBarkod.VisibleIndex = 2;
            //
            // colMarka
            //
            colMarka.Caption = "Marka";
            colMarka.FieldName = "Marka";
            colMarka.Name = "colMarka";
            colMarka.Visible = true;
            colMarka.VisibleIndex = 3;
            //
            // colModel
            //
            colModel.Caption = "Model";
            colModel.FieldName = "Model";
            colModel.Name = "colModel";
            colModel.Visible = true;
            colModel.VisibleIndex = 4;
            //
            // btnSec
            //
            btnSec.Location = new System.Drawing.Point(670, 12);
            btnSec.Name = "btnSec";
            btnSec.Size = new System.Drawing.Size(75, 23);
            btnSec.TabIndex = 3;
            btnSec.Text = "Seç";
            btnSec.Click += BtnSec_Click;
            //
            // btnKapat
            //
            btnKapat.Location = new System.Drawing.Point(670, 460);
            btnKapat.Name = "btnKapat";
            btnKapat.Size = new System.Drawing.Size(75, 23);
            btnKapat.TabIndex = 4;
            btnKapat.Text = "Kapat";
            btnKapat.Click += BtnKapat_Click;
            //
            // btnStokHareketleri
            //
            btnStokHareketleri.Location = new System.Drawing.Point(550, 12);
            btnStokHareketleri.Name = "btnStokHareketleri";
            btnStokHareketleri.Size = new System.Drawing.Size(90, 23);
            btnStokHareketleri.TabIndex = 2;
            btnStokHareketleri.Text = "Stok Hareketleri";
            btnStokHareketleri.Click += BtnStokHareketleri_Click;
            //
            // lblUyari
            //
            lblUyari.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            lblUyari.Appearance.Options.UseForeColor = true;
            lblUyari.Location = new System.Drawing.Point(330, 14);
            lblUyari.Name = "lblUyari";
            lblUyari.Size = new System.Drawing.Size(80, 13);
            lblUyari.TabIndex = 1;
            lblUyari.Text = "Çoklu seçim aktif";
            lblUyari.Visible = false;
            //
            // txtArama
            //
            txtArama.Location = new System.Drawing.Point(12, 12);
            txtArama.Name = "txtArama";
            txtArama.Properties.NullValuePrompt = "Barkod okutun veya girin...";
            txtArama.Properties.NullValuePromptShowForEmptyValue = true;
            txtArama.Size = new System.Drawing.Size(300, 20);
            txtArama.TabIndex = 0;
            txtArama.EditValueChanged += TxtArama_EditValueChanged;
            //
            // colAlisFiyati
            //
            colAlisFiyati.Caption = "Alış Fiyatı";
            colAlisFiyati.FieldName = "AlisFiyati";
            colAlisFiyati.Name = "colAlisFiyati";
            colAlisFiyati.Visible = true;
            colAlisFiyati.VisibleIndex = 5;
            //
            // colSatisFiyati
            //
            colSatisFiyati.Caption = "Satış Fiyatı";
            colSatisFiyati.FieldName = "SatisFiyati";
            colSatisFiyati.Name = "colSatisFiyati";
            colSatisFiyati.Visible = true;
            colSatisFiyati.VisibleIndex = 6;
            //
            // colMevcutStok
            //
            colMevcutStok.Caption = "Mevcut Stok";
            colMevcutStok.FieldName = "MevcutStok";
            colMevcutStok.Name = "colMevcutStok";
            colMevcutStok.Visible = true;
            colMevcutStok.VisibleIndex = 7;
            //
            // FrmStokSec
            //
            ClientSize = new System.Drawing.Size(784, 500);
            Controls.Add(txtArama);
            Controls.Add(lblUyari);
            Controls.Add(btnStokHareketleri);
            Controls.Add(btnSec);
            Controls.Add(btnKapat);
            Controls.Add(gridControl1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmStokSec";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Stok Seçim Ekranı";
            Load += FrmStokSec_Load;
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtArama.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        int SatirStokId(int h) { return Convert.ToInt32(gridView1.GetRowCellValue(h, colId)); }
        /// <summary>
        /// The grid rows are list rows, so the chosen cards are read again by Id; in shared-barcode
        /// mode the caller's own cards are returned. secilen keeps the grid order.
        /// </summary>
        private void BtnSec_Click(object sender, EventArgs e)
        {
            // The Enabled check also covers double-click, which calls this handler directly even
            // while the button is disabled.
            if (yukleniyor || secimKapandi || !btnSec.Enabled) return;
            var handles = gridView1.GetSelectedRows().Where(gridView1.IsDataRow).ToList();
            // With nothing selected, for example in single-selection mode before a click, the
            // focused row counts as the choice.
            if (handles.Count == 0 && gridView1.IsDataRow(gridView1.FocusedRowHandle))
                handles.Add(gridView1.FocusedRowHandle);
            // Distinct keeps each card once even when its row handle appears twice.
            var ids = handles.Select(SatirStokId).Distinct().ToList();
            if (ids.Count == 0)
            {
                OrtakMesaj.Uyari("Listeden bir ürün seçiniz.", "Uyarı");
                return;
            }
            List<Stok> kartlar;
            try
            {
                if (barkodAdaylari != null)
                    kartlar = barkodAdaylari.Where(x => ids.Contains(x.Id)).ToList();
                else
                    using (var context = baglanti())
                        kartlar = context.Stoklar.AsNoTracking().Where(x => ids.Contains(x.Id)).ToList();
            }
            catch (Exception)
            {
                OrtakMesaj.Uyari("Seçilen ürün okunamadı. Bağlantınızı kontrol edip yeniden deneyiniz.", "Uyarı");
                return;
            }
            // Fewer cards than Ids means at least one card is gone since the list was loaded, so
            // nothing is returned.
            if (kartlar.Count != ids.Count)
            {
                OrtakMesaj.Uyari("Seçilen ürün artık mevcut değil. Listeyi yenileyiniz.", "Uyarı");
                return;
            }
            secilen.Clear();
            // Each Id has a matching card here, because the counts matched and the Ids are
            // distinct.
            secilen.AddRange(ids.Select(id => kartlar.First(x => x.Id == id)));
            secildi = true;
            // Setting DialogResult on a modal form closes it.
            DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Runs on the worker thread through Task.Run; the local baglanti shadows the field, and
        /// this.baglanti is the factory that creates it.
        /// </summary>
        List<DalvoTix.Data_Access.StokDAL.StokListeSatiri> StoklariGetir()
        {
            using (var baglanti = this.baglanti())
                return new StokDAL().StokListele(baglanti);
        }
    }
}
